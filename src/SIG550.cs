/*
 * Defines a weapon item with fixed stats, loaded by Resources path. It has its own fire and reload
 * clips but shares the lr300_draw slot sound with the other 5.56 rifles.
 */
using UnityEngine;

public class SIG550 : ConstructorWeapon {

    public SIG550()
    {

    	NameSubject = "SIG 550";
   		TextureSubject = (Texture2D)Resources.Load("Sprites/Weapon/sig550");

   		FireButton = (Texture2D)Resources.Load("Sprites/Weapon/sigFire");

   	    CartridgesImage = (Texture2D)Resources.Load("Sprites/Cartridges/5-56x45");

   	    AudioFire = (AudioClip)Resources.Load("Sound/weapons/t_sig550_shot");
   	    AudioSlot = (AudioClip)Resources.Load("Sound/weapons/lr300_draw");
   	    AudioReload = (AudioClip)Resources.Load("Sound/weapons/sig550_reload");

    	CostSubject = 9500;

    	DescriptionSubject = "Надежная швецарская винтовка. Орентирована на далнюю дистанцию ведения огня. Оснащена сошками.";

    	Damage = 13f;

    	// Range 5 matches AN94. Only SVD sets a higher range, at 8.
    	Range = 5;

		Type_Weapon = TypeWeapon.Weapon;

		CartridgeInMagazineFull = 30;

		Cartridge = CartridgeInMagazineFull;

		AutomaticFire = true;

		WeightSubject = 4.2f;

		TypeSubj = TypeSubject.Weapon;

		Wear = 0.3f;

		RateOfFire = 0.6f;

    }


}
