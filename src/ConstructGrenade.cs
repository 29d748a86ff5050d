/*
 * Defines a serializable grenade base type and three grenade subclasses. Each constructor fills
 * inherited ConstructorSubject fields with fixed display text, textures and audio clips from
 * Resources.Load, plus price, damage, range, weight and wear. The loads run every time an instance
 * is built. Because of the as cast, a path with no asset of the requested type leaves that field
 * null instead of throwing. Each constructor sets a one-round magazine and then copies that full
 * count into Cartridge, so the copy has to come after the capacity assignment.
 */
using System;
using UnityEngine;
[Serializable]
public class ConstructorGrenade : ConstructorSubject
{
    /// <summary>
    /// Empty parameterless constructor that the three subclass constructors below chain to
    /// implicitly before they assign their own values.
    /// </summary>
    public ConstructorGrenade()
    { }
}

public class F1 : ConstructorGrenade
{
    public F1()
    {
        NameSubject = "Ф1";
        TextureSubject = Resources.Load("Sprites/Weapon/F1") as Texture2D;
        FireButton = Resources.Load("Sprites/Weapon/F1") as Texture2D;
        CartridgesImage = Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/mine_on") as AudioClip;
        AudioFire = Resources.Load("Sound/weapons/f1_explode") as AudioClip;
        AudioReload = Resources.Load("Sound/weapons/mine_on") as AudioClip;
        CostSubject = 600;
        DescriptionSubject = "Ручная противопехотная оборонительная граната. Наносит повреждения одновременно всем персонажам, находящемся в точке.";
        Damage = 25;
        Range = 1;
        CartridgeInMagazineFull = 1;
        // Copies the capacity set on the line above. Moved before it, this would copy whatever
        // CartridgeInMagazineFull held before this constructor ran.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = .6f;
        TypeSubj = TypeSubject.Grenade;
        Wear = .3f;
    }
}

public class RGD5 : ConstructorGrenade
{
    public RGD5()
    {
        NameSubject = "РГД-5";
        TextureSubject = Resources.Load("Sprites/Weapon/RGD5") as Texture2D;
        FireButton = Resources.Load("Sprites/Weapon/RGD5") as Texture2D;
        CartridgesImage = Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/mine_on") as AudioClip;
        AudioFire = Resources.Load("Sound/weapons/rgd5_explode") as AudioClip;
        AudioReload = Resources.Load("Sound/weapons/mine_on") as AudioClip;
        CostSubject = 400;
        DescriptionSubject = "Ручная противопехотная наступательная граната. Наносит повреждения одновременно всем персонажам, находящемся в точке.";
        Damage = 18;
        Range = 1;
        CartridgeInMagazineFull = 1;
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = .3f;
        TypeSubj = TypeSubject.Grenade;
        Wear = .3f;
    }
}

public class VOG25 : ConstructorGrenade
{
    public VOG25()
    {
        NameSubject = "ВОГ 25";
        TextureSubject = Resources.Load("Sprites/Weapon/vog25") as Texture2D;
        // Reuses the F1 fire-button texture, and below the F1 explosion clip, while TextureSubject
        // loads its own vog25 sprite.
        FireButton = Resources.Load("Sprites/Weapon/F1") as Texture2D;
        CartridgesImage = Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/mine_on") as AudioClip;
        AudioFire = Resources.Load("Sound/weapons/f1_explode") as AudioClip;
        AudioReload = Resources.Load("Sound/weapons/mine_on") as AudioClip;
        CostSubject = 500;
        DescriptionSubject = "Осколочный боеприпас для подствольного гранатомета ''Костер'' или ''Бульдог''. Наносит повреждения одновременно всем персонажам, находящемся в точке.";
        Damage = 20;
        // Range 4, against 1 for F1 and RGD5.
        Range = 4;
        CartridgeInMagazineFull = 1;
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = .2f;
        TypeSubj = TypeSubject.Grenade;
        Wear = .3f;
        // Of the three grenade classes, only this constructor assigns TypeGren.
        TypeGren = TypeGrenade.USSR;
    }
}
