/*
 * Defines a weapon item with fixed stats. Its images and three sound clips are loaded by Resources
 * path, and a path with no matching asset leaves that field null.
 */
using UnityEngine;

public class IL86 : ConstructorWeapon {

    public IL86()
    {

    	NameSubject = "Enfield SA-80";
   		TextureSubject = (Texture2D)Resources.Load("Sprites/Weapon/il86");

   		FireButton = (Texture2D)Resources.Load("Sprites/Weapon/il86Fire");

   	    CartridgesImage = (Texture2D)Resources.Load("Sprites/Cartridges/5-56x45");

   	    AudioFire = (AudioClip)Resources.Load("Sound/weapons/t_l85_shot");
   	    AudioSlot = (AudioClip)Resources.Load("Sound/weapons/lr300_draw");
   	    AudioReload = (AudioClip)Resources.Load("Sound/weapons/l85_reload");

    	CostSubject = 6500;

    	DescriptionSubject = "Автоматичесская винтовка, стояла на вооружении в Великобритании. Установлен оптический прицел.";

    	Damage = 13f;

    	Range = 4;

		Type_Weapon = TypeWeapon.Weapon;

		CartridgeInMagazineFull = 30;

		Cartridge = CartridgeInMagazineFull;	

		AutomaticFire = true;

		// At 5.5, this is the heaviest weight set among these weapon classes.
		WeightSubject = 5.5f;

		TypeSubj = TypeSubject.Weapon;

		Wear = 0.4f;

		RateOfFire = 0.6f;

    }
}
