/*
 * Defines a Gun-type weapon entry with Damage 12 and Range 1, a one-million magazine copied into
 * Cartridge, zero weight and wear, and no price or reload sound.
 */
using UnityEngine;

public class WeaHog : ConstructorWeapon {

	public WeaHog()
	{

    	NameSubject = "Клыки кабана";
   		TextureSubject = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

   	    CartridgesImage = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

   	    AudioFire = (AudioClip)Resources.Load("Sound/monsters/boar_aggressive_1");
   	    AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	Damage = 12f;

    	Range = 1;

		Type_Weapon = TypeWeapon.Gun;

		CartridgeInMagazineFull = 1000000;

		Cartridge = CartridgeInMagazineFull;

		WeightSubject = 0f;

		TypeSubj = TypeSubject.Weapon;

		Wear = 0f;

	}

}
