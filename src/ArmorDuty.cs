/*
 * Defines a single suit item with fixed stats. Constructing it loads its sprite, its character
 * icons and its draw sound through Resources.Load, then fills name, description, cost, weight,
 * protection and XRayProtection on the base.
 */
using UnityEngine;

public class ArmorDuty : ConstructorSuit
{
    public ArmorDuty()
    {
        base.NameSubject = "Броня долга";

        base.TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/PS5");

        base.IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharPC596_128");

        base.IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");

        base.AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");

        base.CostSubject = 12000;

        base.DescriptionSubject = "Самый распространенный комбинезон групировки Долг. Обеспечивает неплохую защиту в своем классе";

        base.WeightSubject = 5.5f;

        base.Protection = 58f;

        // This sets XRayProtection over the base default of 0; Wear is left at the inherited 0.3.
        base.XRayProtection = 2;

        base.TypeSubj = ConstructorSubject.TypeSubject.Suit;
    }
}
