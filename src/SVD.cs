/*
 * Defines a weapon item with the highest price (22000) and the highest Range (8) among these
 * classes. Only Vintores shares its Damage of 16.
 */
using UnityEngine;

public class SVD : ConstructorWeapon {

    public SVD()
    {

    	NameSubject = "СВД";
   		TextureSubject = (Texture2D)Resources.Load("Sprites/Weapon/svd80");

   		FireButton = (Texture2D)Resources.Load("Sprites/Weapon/svdFire");

   	    CartridgesImage = (Texture2D)Resources.Load("Sprites/Cartridges/7.62x54-7H1");

   	    AudioFire = (AudioClip)Resources.Load("Sound/weapons/svd_shoot");
   	    AudioSlot = (AudioClip)Resources.Load("Sound/weapons/svd_draw");
   	    AudioReload = (AudioClip)Resources.Load("Sound/weapons/svd_reload");

    	CostSubject = 22000;

    	DescriptionSubject = "Снайперская винтовка Драгунова. Широко ипользуется в ВС разных стран.";

    	Damage = 16f;

    	Range = 8;

		Type_Weapon = TypeWeapon.Weapon;

		CartridgeInMagazineFull = 10;

		Cartridge = CartridgeInMagazineFull;

		// This is set to false, and RateOfFire is not assigned in this constructor, so it keeps
		// its inherited value.
		AutomaticFire = false;

		WeightSubject = 4.9f;

		TypeSubj = TypeSubject.Weapon;

		Wear = 0.3f;


    }
}
