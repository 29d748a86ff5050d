/*
 * Defines a weapon item with fixed stats, loaded by Resources path. It uses the same 5.56
 * cartridge image and the same fire, draw and reload clips as IL86.
 */
using UnityEngine;

public class FamasF1 : ConstructorWeapon {


    public FamasF1()
    {

    	NameSubject = "FAMAS F1";
   		TextureSubject = (Texture2D)Resources.Load("Sprites/Weapon/FAMAS-F1");

   		FireButton = (Texture2D)Resources.Load("Sprites/Weapon/FAMAS-F1Fire");

   	    CartridgesImage = (Texture2D)Resources.Load("Sprites/Cartridges/5-56x45");

   	    AudioFire = (AudioClip)Resources.Load("Sound/weapons/t_l85_shot");
   	    AudioSlot = (AudioClip)Resources.Load("Sound/weapons/lr300_draw");
   	    AudioReload = (AudioClip)Resources.Load("Sound/weapons/l85_reload");

    	CostSubject = 7000;

    	DescriptionSubject = "Автомат французской разработки. Высокая скорострельность и схема ''булл-пап'' сделали его популярным, среди любителей западного оружия. Из недостатков, пожалуй, можно отмемить, только высокую отдачу...";

    	Damage = 13f;

    	Range = 4;

		Type_Weapon = TypeWeapon.Weapon;

		// The magazine holds 25, fewer than the 30 of every other automatic rifle here. Cartridge
		// copies this value next.
		CartridgeInMagazineFull = 25;

		Cartridge = CartridgeInMagazineFull;

		AutomaticFire = true;

		WeightSubject = 3.8f;

		TypeSubj = TypeSubject.Weapon;

		Wear = 0.4f;

		RateOfFire = 0.5f;

    }


}
