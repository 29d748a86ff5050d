/*
 * Defines a weapon item with fixed stats. It loads its sprites and sounds by Resources path and
 * reuses the 5.45 cartridge image and AK74 sound clips.
 */
using UnityEngine;

public class AN94 : ConstructorWeapon {

    public AN94()
    {
    
    	NameSubject = "АН-94 Абакан";
   		TextureSubject = (Texture2D)Resources.Load("Sprites/Weapon/AN-94");

   		FireButton = (Texture2D)Resources.Load("Sprites/Weapon/AN94Fire");

   	    CartridgesImage = (Texture2D)Resources.Load("Sprites/Cartridges/5-45x39");

   	    AudioFire = (AudioClip)Resources.Load("Sound/weapons/ak74_shot_2");
   	    AudioSlot = (AudioClip)Resources.Load("Sound/weapons/ak74_draw");
   	    AudioReload = (AudioClip)Resources.Load("Sound/weapons/ak74_reload");
    
    	CostSubject = 10000;
    
    	DescriptionSubject = "Оружие элитных боевых подразделений. В Абакане подвижны не только внутренние механизмы, но и вся ствольная коробка, что позволяет снизить отдачу, тем самым значительно повысить кучность боя. Калибр 5.45. Установлен несъемный оптический прицел.";
    
    	Damage = 14f;
    
    	Range = 5;
    
		Type_Weapon = TypeWeapon.Weapon;

		CartridgeInMagazineFull = 30;

		// This copies the magazine size set just above, so the order matters: if this line came
		// earlier, Cartridge would keep its earlier value.
		Cartridge = CartridgeInMagazineFull;

		AutomaticFire = true;

		WeightSubject = 4.2f;

		TypeSubj = TypeSubject.Weapon;

		Wear = 0.2f;

		// At 0.4, this is the smallest RateOfFire set in any of these weapon classes.
		RateOfFire = 0.4f;
    }


}
