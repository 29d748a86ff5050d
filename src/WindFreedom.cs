using UnityEngine;

/// <summary>
/// Defines a light suit item. The constructor loads its sprites and slot sound and sets name,
/// description, cost, weight, protection and XRayProtection.
/// </summary>
public class WindFreedom : ConstructorSuit
{
    public WindFreedom()
    {
        base.NameSubject = "Ветер свободы";

        base.TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/Veter");

        base.IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharWindFreedom128");

        base.IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");

        base.AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");

        base.CostSubject = 10000;

        base.DescriptionSubject = "Легкий комбинезон групировки Свобода. Орентирован на быстрое перемщение во время боя.";

        base.WeightSubject = 3.5f;

        // This matches Armor6B5's protection of 42 at 3.5 weight instead of 6.5, and also sets
        // XRayProtection to 2.
        base.Protection = 42f;

        base.XRayProtection = 2;

        base.TypeSubj = ConstructorSubject.TypeSubject.Suit;
    }
}
