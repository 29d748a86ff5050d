/*
 * Defines a heavier suit item. The constructor writes its name and description, loads its sprites
 * and draw sound, and sets cost, weight, protection and XRayProtection.
 */
using UnityEngine;

public class ChN2Suit : ConstructorSuit
{
    public ChN2Suit()
    {
        base.NameSubject = "Бронежилет ЧН-2";

        base.TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/ChN2");

        base.IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharChN_2_128");

        base.IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");

        base.AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");

        base.CostSubject = 16000;

        base.DescriptionSubject = "Представляет собой модификачию ЧН-1, усиленную кевларовыми пластинами, и как следствие имеет больший вес.";

        base.WeightSubject = 5.8f;

        // A protection of 62 is the highest of the suits defined here; Wear is left at the base
        // default of 0.3.
        base.Protection = 62f;

        base.XRayProtection = 2;

        base.TypeSubj = ConstructorSubject.TypeSubject.Suit;
    }
}
