/*
 * Defines a Gun-type weapon entry with Damage 15, Range 1, zero weight and wear, and no price,
 * fire button or reload sound. It uses the Slot128 sprite for both images.
 */
using UnityEngine;

public class LegSnork : ConstructorWeapon {

	public LegSnork()
	{

    	NameSubject = "Нога снорка";
   		TextureSubject = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

   	    CartridgesImage = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

   	    AudioFire = (AudioClip)Resources.Load("Sound/monsters/snork_attack_hit_0");
   	    AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	Damage = 15f;

    	Range = 1;

		Type_Weapon = TypeWeapon.Gun;

		// One million, which is copied into Cartridge on the next assignment.
		CartridgeInMagazineFull = 1000000;

		Cartridge = CartridgeInMagazineFull;

		WeightSubject = 0f;

		TypeSubj = TypeSubject.Weapon;

		Wear = 0f;

	}

}
