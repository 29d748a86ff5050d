/*
 * Defines a Gun-type weapon entry with Damage 7, Range 1, zero weight and wear, and the Slot128
 * sprite for both images.
 */
using UnityEngine;

public class WeaFlesh : ConstructorWeapon {

	public WeaFlesh()
	{

    	NameSubject = "Копыто плоти";
   		TextureSubject = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

   	    CartridgesImage = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

   	    AudioFire = (AudioClip)Resources.Load("Sound/monsters/flesh_panic_1");
   	    AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");


    	Damage = 7f;

    	Range = 1;

		Type_Weapon = TypeWeapon.Gun;

		// Two million, double the other Range 1 entries, copied into Cartridge on the next
		// assignment.
		CartridgeInMagazineFull = 2000000;

		Cartridge = CartridgeInMagazineFull;

		WeightSubject = 0f;

		TypeSubj = TypeSubject.Weapon;

		Wear = 0f;

	}

}
