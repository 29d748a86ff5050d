/*
 * Defines ConstructorWeapon, which extends ConstructorSubject with a three-value TypeWeapon
 * category, and a set of weapon subclasses whose constructors fill inherited fields with fixed
 * stats and with textures and clips from Resources.Load. Every constructor except NoneWeapon's
 * sets a magazine capacity, copies it into Cartridge so a new instance starts full, and tags the
 * object TypeSubject.Weapon. NoneWeapon fills the shared fields with zeros, an empty description
 * and the Slot128 sprite, and sets its category to None. Several shotguns load the same cartridge
 * image and sound clips, so the same asset path is repeated in each of their constructors.
 */
using System;
using UnityEngine;
[Serializable]
public class ConstructorWeapon : ConstructorSubject
{
    #region Тип оружия
    /// <summary>
    /// Category stored per weapon. PM is the only class here set to Gun, NoneWeapon is set to None,
    /// and every other class is set to Weapon.
    /// </summary>
    public enum TypeWeapon
    {
        Weapon,
        Gun,
        None
    }
    /// <summary>
    /// Backing field for Type_Weapon. As an enum it defaults to Weapon, the first member with value
    /// 0, until a constructor assigns it.
    /// </summary>
    private TypeWeapon _Type_Weapon;
    /// <summary>
    /// Plain get/set wrapper with no validation. Any TypeWeapon value can be stored, including an
    /// integer cast to the enum that matches no named member.
    /// </summary>
    public TypeWeapon Type_Weapon
    {
        get 
        {
            return _Type_Weapon;
        }
        set 
        {
            _Type_Weapon = value;
        }
    }
    #endregion
    /// <summary>
    /// Empty constructor that every subclass below chains to implicitly before it assigns its own
    /// values.
    /// </summary>
    public ConstructorWeapon()
    {

    }
}

public class NoneWeapon : ConstructorWeapon
{
	/// <summary>
	/// Leaves FireButton, AudioFire, AudioReload, CartridgeInMagazineFull, Cartridge and TypeSubj
	/// unassigned, so those fields keep whatever values they held before this constructor ran.
	/// </summary>
	public NoneWeapon()
	{
		NameSubject = "None";
        AudioSlot = Resources.Load("Sound/Suit/inv_belt") as AudioClip;
        TextureSubject = Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
		CartridgesImage = Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
		CostSubject = 0;
		// An empty description, while cost, damage, range, weight and wear are all set to zero
		// below.
		DescriptionSubject = string.Empty;
		Damage = 0;
		Range = 0;
		// Overrides the Weapon default that the backing field would otherwise keep.
		Type_Weapon = ConstructorWeapon.TypeWeapon.None;
		WeightSubject = 0;
		Wear = 0f;
	}
}

public class PM : ConstructorWeapon
{
    public PM()
    {
        NameSubject = "ПМ";
        TextureSubject = Resources.Load("Sprites/Weapon/pm") as Texture2D;
        FireButton = Resources.Load("Sprites/Weapon/pmFire") as Texture2D;
        CartridgesImage = Resources.Load("Sprites/Cartridges/9x18") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/pm_draw") as AudioClip;
        AudioFire = Resources.Load("Sound/weapons/pm_shoot") as AudioClip;
        AudioReload = Resources.Load("Sound/weapons/pm_reload") as AudioClip;
        CostSubject = 250;
        DescriptionSubject = "Старый пистолет советского производства.";
        Damage = 7;
        Range = 1;
        // The only weapon here whose category is Gun rather than Weapon.
        Type_Weapon = ConstructorWeapon.TypeWeapon.Gun;
        CartridgeInMagazineFull = 8;
        // Must follow the capacity line. Copied first, it would take the value
        // CartridgeInMagazineFull held before this constructor set it to 8, and a new instance
        // would not start full.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = .7f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.3f;
    }
}

public class Obres : ConstructorWeapon
{
    public Obres()
    {
        NameSubject = "Обрез";
        TextureSubject = Resources.Load("Sprites/Weapon/obrez") as Texture2D;
        FireButton = Resources.Load("Sprites/Weapon/obrezFire") as Texture2D;
        CartridgesImage = Resources.Load("Sprites/Cartridges/12x70drob") as Texture2D;
        // TOZ34 loads these same three clips and the same 12x70drob cartridge image. AudioSlot
        // uses the single-shell reload clip, while AudioReload uses the full reload clip.
        AudioFire = Resources.Load("Sound/weapons/toz34_shoot") as AudioClip;
        AudioSlot = Resources.Load("Sound/weapons/toz34_reload_one") as AudioClip;
        AudioReload = Resources.Load("Sound/weapons/toz34_reload") as AudioClip;
        CostSubject = 400;
        DescriptionSubject = "Обрез старого ружъя с горизонтальным расположением стволов.";
        Damage = 10;
        // Range 1 and Damage 10, against Range 2 and Damage 12 for TOZ34, which has the same
        // capacity of 2.
        Range = 1;
        Type_Weapon = ConstructorWeapon.TypeWeapon.Weapon;
        CartridgeInMagazineFull = 2;
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = 2;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.3f;
    }
}

public class MP5 : ConstructorWeapon
{
    public MP5()
    {
        NameSubject = "МП5";
        TextureSubject = Resources.Load("Sprites/Weapon/MP5") as Texture2D;
        FireButton = Resources.Load("Sprites/Weapon/mp5Fire") as Texture2D;
        CartridgesImage = Resources.Load("Sprites/Cartridges/9x19zmo") as Texture2D;
        AudioFire = Resources.Load("Sound/weapons/t_mp53_shot") as AudioClip;
        AudioSlot = Resources.Load("Sound/weapons/lr300_draw") as AudioClip;
        AudioReload = Resources.Load("Sound/weapons/mp5_reload") as AudioClip;
        CostSubject = 2000;
        DescriptionSubject = "Пистолет пулемет, немецкого производства, под пистолетный калибр.";
        Damage = 10;
        Range = 3;
        Type_Weapon = ConstructorWeapon.TypeWeapon.Weapon;
        // A capacity of 25, which the next line copies into Cartridge.
        CartridgeInMagazineFull = 25;
        Cartridge = CartridgeInMagazineFull;
        // The two classes with AutomaticFire true, this one and AKSy, are the only ones that
        // assign RateOfFire, both to 0.6. All other weapons leave RateOfFire unassigned.
        AutomaticFire = true;
        WeightSubject = 2.7f;
        TypeSubj = TypeSubject.Weapon;
        // At 0.4 this is the highest Wear in the file. The five classes that load the mp133 clips
        // use 0.1, and PM, Obres, TOZ34 and AKSy use 0.3.
        Wear = 0.4f;
        RateOfFire = 0.6f;
    }
}
public class TOZ34 : ConstructorWeapon
{
    public TOZ34()
    {
        NameSubject = "ТОЗ 34";
        TextureSubject = Resources.Load("Sprites/Weapon/toz34") as Texture2D;
        FireButton = Resources.Load("Sprites/Weapon/toz34Fire") as Texture2D;
        CartridgesImage = Resources.Load("Sprites/Cartridges/12x70drob") as Texture2D;
        AudioFire = Resources.Load("Sound/weapons/toz34_shoot") as AudioClip;
        AudioSlot = Resources.Load("Sound/weapons/toz34_reload_one") as AudioClip;
        AudioReload = Resources.Load("Sound/weapons/toz34_reload") as AudioClip;
        CostSubject = 1350;
        DescriptionSubject = "Внутрикурковое двуствольное охотничье ружье с вертикально расположенными стволами.";
        Damage = 12;
        Range = 2;
        Type_Weapon = ConstructorWeapon.TypeWeapon.Weapon;
        CartridgeInMagazineFull = 2;
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = 3.2f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.3f;
    }
}

public class MP135 : ConstructorWeapon
{
    public MP135()
    {
        NameSubject = "МР-135";
        TextureSubject = Resources.Load("Sprites/Weapon/MR135Tactical") as Texture2D;
        // Borrows the bekas12MFire button texture, so this class and Bekas12 show the same fire
        // button.
        FireButton = Resources.Load("Sprites/Weapon/bekas12MFire") as Texture2D;
        CartridgesImage = Resources.Load("Sprites/Cartridges/12x70drob") as Texture2D;
        // This class and the four after it all load the same mp133_shoot clip for AudioFire. Each
        // also loads the one mp133_reload_end clip for both AudioSlot and AudioReload.
        AudioFire = Resources.Load("Sound/weapons/mp133_shoot") as AudioClip;
        AudioSlot = Resources.Load("Sound/weapons/mp133_reload_end") as AudioClip;
        AudioReload = Resources.Load("Sound/weapons/mp133_reload_end") as AudioClip;
        CostSubject = 2100;
        DescriptionSubject = "Гладкостольное помповое ружье. Установлен короткий пулевой ствол, планка Weaver, классический приклад, пластиковое исполнение. В итоге недорогой  и легкий вариант тактического ружья.";
        Damage = 11;
        Range = 2;
        Type_Weapon = ConstructorWeapon.TypeWeapon.Weapon;
        // A capacity of 5, one below the 6 set by the other four classes that share these clips.
        CartridgeInMagazineFull = 5;
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = 2.9f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.1f;
    }
}

public class Bekas12 : ConstructorWeapon
{
    public Bekas12()
    {
        NameSubject = "Бекас 12 М";
        TextureSubject = Resources.Load("Sprites/Weapon/bekas12m") as Texture2D;
        FireButton = Resources.Load("Sprites/Weapon/bekas12MFire") as Texture2D;
        CartridgesImage = Resources.Load("Sprites/Cartridges/12x70drob") as Texture2D;
        AudioFire = Resources.Load("Sound/weapons/mp133_shoot") as AudioClip;
        AudioSlot = Resources.Load("Sound/weapons/mp133_reload_end") as AudioClip;
        AudioReload = Resources.Load("Sound/weapons/mp133_reload_end") as AudioClip;
        CostSubject = 2300;
        DescriptionSubject = "Гладкостольное помповое ружье, практически безотазное. Установлен короткий пулевой ствол, для стрельбы по крупному зверю. Максимальная дистанция выстрела 150 м.";
        Damage = 11;
        Range = 2;
        Type_Weapon = ConstructorWeapon.TypeWeapon.Weapon;
        CartridgeInMagazineFull = 6;
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = 3.5f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.1f;
    }
}
public class Remington870Tactical : ConstructorWeapon
{
    public Remington870Tactical()
    {
        NameSubject = "Remington 870 Tactical";
        TextureSubject = Resources.Load("Sprites/Weapon/Remington870Tactical") as Texture2D;
        // Uses the same bekas12tacticalFire button texture as Bekas12Tactical.
        FireButton = Resources.Load("Sprites/Weapon/bekas12tacticalFire") as Texture2D;
        CartridgesImage = Resources.Load("Sprites/Cartridges/12x70drob") as Texture2D;
        AudioFire = Resources.Load("Sound/weapons/mp133_shoot") as AudioClip;
        AudioSlot = Resources.Load("Sound/weapons/mp133_reload_end") as AudioClip;
        AudioReload = Resources.Load("Sound/weapons/mp133_reload_end") as AudioClip;
        CostSubject = 3600;
        DescriptionSubject = "Тактический вариант легендарного, классического ружья американского производства. Состоит на вооружении армии и полиции штатов и других стран.";
        Damage = 12;
        Range = 2;
        Type_Weapon = ConstructorWeapon.TypeWeapon.Weapon;
        CartridgeInMagazineFull = 6;
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = 3.1f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.1f;
    }
}

public class Bekas12Tactical : ConstructorWeapon
{
    public Bekas12Tactical()
    {
        NameSubject = "Бекас 12М Tactical";
        TextureSubject = Resources.Load("Sprites/Weapon/bekas12tactical") as Texture2D;
        FireButton = Resources.Load("Sprites/Weapon/bekas12tacticalFire") as Texture2D;
        CartridgesImage = Resources.Load("Sprites/Cartridges/12x70drob") as Texture2D;
        AudioFire = Resources.Load("Sound/weapons/mp133_shoot") as AudioClip;
        AudioSlot = Resources.Load("Sound/weapons/mp133_reload_end") as AudioClip;
        AudioReload = Resources.Load("Sound/weapons/mp133_reload_end") as AudioClip;
        CostSubject = 2900;
        DescriptionSubject = "Доработанный Бекас12М. Установлена пистолетная рукоятка и пластиковый приклад, что повышает удобство обращения и уменьшает вес.";
        Damage = 12;
        Range = 2;
        Type_Weapon = ConstructorWeapon.TypeWeapon.Weapon;
        CartridgeInMagazineFull = 6;
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = 3.4f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.1f;
    }
}

public class Winchester1300 : ConstructorWeapon
{
    public Winchester1300()
    {
        NameSubject = "Винчестер 1300";
        // The inventory and fire-button sprites come from cheyzer13 paths instead of a name that
        // matches the class.
        TextureSubject = Resources.Load("Sprites/Weapon/cheyzer13") as Texture2D;
        FireButton = Resources.Load("Sprites/Weapon/cheyzer13Fire") as Texture2D;
        CartridgesImage = Resources.Load("Sprites/Cartridges/12x70drob") as Texture2D;
        AudioFire = Resources.Load("Sound/weapons/mp133_shoot") as AudioClip;
        AudioSlot = Resources.Load("Sound/weapons/mp133_reload_end") as AudioClip;
        AudioReload = Resources.Load("Sound/weapons/mp133_reload_end") as AudioClip;
        CostSubject = 2900;
        DescriptionSubject = "Гладкоствольное помповое ружье американского производства. Пистолетная рукоятка исключает прицельную стрельбу на дальних дистанциях. Обладает высокой надежностью. Патронник на 6 патронов.";
        Damage = 13;
        // Range 1 with Damage 13, the highest damage among the classes that load mp133 clips. The
        // other four use Range 2 with Damage 11 or 12.
        Range = 1;
        Type_Weapon = ConstructorWeapon.TypeWeapon.Weapon;
        CartridgeInMagazineFull = 6;
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = 3.0f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.1f;
    }
}
public class AKSy : ConstructorWeapon
{
    public AKSy()
    {
        NameSubject = "АКС 74у";
        TextureSubject = Resources.Load("Sprites/Weapon/aks-y") as Texture2D;
        FireButton = Resources.Load("Sprites/Weapon/aksuFire") as Texture2D;
        CartridgesImage = Resources.Load("Sprites/Cartridges/5-45x39") as Texture2D;
        AudioFire = Resources.Load("Sound/weapons/ak74u_shot_3") as AudioClip;
        AudioSlot = Resources.Load("Sound/weapons/ak74_draw") as AudioClip;
        AudioReload = Resources.Load("Sound/weapons/ak74u_reload") as AudioClip;
        CostSubject = 1450;
        DescriptionSubject = "Укороченный вариант легендарного автомата. Калибр не позволяет отнести его к классу пистолет-пулемет.";
        Damage = 12;
        Range = 3;
        Type_Weapon = ConstructorWeapon.TypeWeapon.Weapon;
        // At 30, this is the largest capacity in the file; the next line copies it into Cartridge.
        CartridgeInMagazineFull = 30;
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = true;
        WeightSubject = 2.7f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.3f;
        // Same 0.6 as the other automatic class. Only this class and the 25-round automatic above
        // assign RateOfFire at all.
        RateOfFire = 0.6f;
    }
}
