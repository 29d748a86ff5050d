/*
 * Defines a weapon item with fixed stats, a 10-round magazine, and its own 9x39 cartridge image
 * and sound clips, all loaded by Resources path.
 */
using UnityEngine;

public class Vintores : ConstructorWeapon {

    public Vintores()
    {
    
    	NameSubject = "Винторез";
   		TextureSubject = (Texture2D)Resources.Load("Sprites/Weapon/vintores2008");

		FireButton = (Texture2D)Resources.Load("Sprites/Weapon/vintores64Fire");

   	    CartridgesImage = (Texture2D)Resources.Load("Sprites/Cartridges/9x39-PAB-9");

   	    AudioFire = (AudioClip)Resources.Load("Sound/weapons/vintorez_shoot2");
   	    AudioSlot = (AudioClip)Resources.Load("Sound/weapons/vintorez_draw");
   	    AudioReload = (AudioClip)Resources.Load("Sound/weapons/vintorez_reload");
    
    	CostSubject = 13000;
    
    	DescriptionSubject = "Винтовка снайперская специальная, создавалась для проведения операций, требующих малошумного оружия. Калибр 9x39.";
    
    	Damage = 16f;
    
    	Range = 4;
    
		Type_Weapon = TypeWeapon.Weapon;

		// Cartridge below copies this value, so the order of these two assignments matters.
		CartridgeInMagazineFull = 10;

		Cartridge = CartridgeInMagazineFull;

		// False, like SVD, but unlike SVD this constructor also sets RateOfFire, to 0.6.
		AutomaticFire = false;

		WeightSubject = 3f;

		TypeSubj = TypeSubject.Weapon;

		Wear = 0.2f;

		RateOfFire = 0.6f;

    }


}
