/*
 * Defines a Gun-type weapon entry that matches WeaHog in every value set except its name and fire
 * sound: Damage 12, Range 1, zero weight and wear, and a one-million magazine.
 */
using UnityEngine;

public class WeaPseudoDog : ConstructorWeapon {

	public WeaPseudoDog()
	{

    	NameSubject = "Клыки и когти псевдособаки";
   		TextureSubject = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

   	    CartridgesImage = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

   	    AudioFire = (AudioClip)Resources.Load("Sound/monsters/pdog_attack_hit_0");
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
