/*
 * Defines a Gun-type weapon entry with Damage 9, Range 1, zero weight and wear, and no price. It
 * uses the Slot128 sprite for both images and loads no fire button or reload sound.
 */
using UnityEngine;

public class WeaDog : ConstructorWeapon {

	public WeaDog()
	{

    	NameSubject = "Клыки собаки";
   		TextureSubject = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

   	    CartridgesImage = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

   	    AudioFire = (AudioClip)Resources.Load("Sound/monsters/bdog_attack_1");
   	    AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	Damage = 9f;

    	Range = 1;

		Type_Weapon = TypeWeapon.Gun;

		CartridgeInMagazineFull = 1000000;

		Cartridge = CartridgeInMagazineFull;

		WeightSubject = 0f;

		TypeSubj = TypeSubject.Weapon;

		Wear = 0f;

	}

}
