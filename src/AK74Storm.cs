/*
 * Defines a weapon item with the same damage, range, magazine and rate of fire as AK74, but a
 * higher price and weight and an underslung grenade setup. Its sprites and sounds are loaded by
 * Resources path.
 */
using UnityEngine;

public class AK74Storm : ConstructorWeapon {

    public AK74Storm()
    {
    
    	NameSubject = "АК 74 Штурмовой";
   		TextureSubject = (Texture2D)Resources.Load("Sprites/Weapon/akm-74-Storm");

   		FireButton = (Texture2D)Resources.Load("Sprites/Weapon/akmFire");

   	    CartridgesImage = (Texture2D)Resources.Load("Sprites/Cartridges/5-45x39");

   	    AudioFire = (AudioClip)Resources.Load("Sound/weapons/ak74_shot_2");
   	    AudioSlot = (AudioClip)Resources.Load("Sound/weapons/ak74_draw");
   	    AudioReload = (AudioClip)Resources.Load("Sound/weapons/ak74_reload");
    
    	CostSubject = 3500;
    
    	DescriptionSubject = "Автомат Калашникова образца 1974 года, калибр 5.45. Оснащен несъемным подствольным гранатометом";
    
    	Damage = 13f;
    
    	Range = 4;
    
		Type_Weapon = TypeWeapon.Weapon;

		CartridgeInMagazineFull = 30;

		// This must come after the magazine size is set, so that Cartridge starts equal to the
		// full size of 30.
		Cartridge = CartridgeInMagazineFull;

		AutomaticFire = true;

		WeightSubject = 4.6f;

		TypeSubj = TypeSubject.Weapon;

		Wear = 0.2f;

		RateOfFire = 0.6f;

		GrenadePossibilityOfInstallation = true;

		GrenadeInstallation = true;

		TypeGren = TypeGrenade.USSR;

	}


}
