/*
 * Defines a weapon item with fixed stats, loaded by Resources path. It uses the 5.56 cartridge
 * image that FamasF1, IL86 and SIG550 also use.
 */
using UnityEngine;

public class LR300ML : ConstructorWeapon {

    public LR300ML(){

    	NameSubject = "LR-300ML";
   		TextureSubject = (Texture2D)Resources.Load("Sprites/Weapon/LR-300ML");

   		FireButton = (Texture2D)Resources.Load("Sprites/Weapon/LR-300MLFire");

   	    CartridgesImage = (Texture2D)Resources.Load("Sprites/Cartridges/5-56x45");

   	    AudioFire = (AudioClip)Resources.Load("Sound/weapons/t_lr300_shot");
   	    AudioSlot = (AudioClip)Resources.Load("Sound/weapons/lr300_draw");
   	    AudioReload = (AudioClip)Resources.Load("Sound/weapons/lr300_reload");

    	CostSubject = 8500;

    	DescriptionSubject = "Укороченный и облегченный вариант винтовки. Специалисты иногда относят к классу пистолетов-пулеметов. Чувствителен к загрязнению.";

    	Damage = 13f;

    	Range = 4;

		Type_Weapon = TypeWeapon.Weapon;

		CartridgeInMagazineFull = 30;

		Cartridge = CartridgeInMagazineFull;

		AutomaticFire = true;

		// At 2.7, this is the lightest nonzero weight among these weapons. Only the Range 1
		// entries set a weight of 0.
		WeightSubject = 2.7f;

		TypeSubj = TypeSubject.Weapon;

		Wear = 0.4f;

		RateOfFire = 0.5f;

    }


}
