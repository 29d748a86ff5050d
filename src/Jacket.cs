using UnityEngine;

/// <summary>
/// Defines the cheapest priced suit item, a plain jacket, by setting its name, sprites, slot sound,
/// cost, weight and protection on the base.
/// </summary>
public class Jacket : ConstructorSuit
{
    public Jacket()
    {
        base.NameSubject = "Кожанная куртка";

        base.TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/LeatherJacket");

        base.IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharJacket256");

        base.IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");

        base.AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");

        base.CostSubject = 900;

        base.DescriptionSubject = "Обыкновенная кожанная куртка.";

        base.WeightSubject = 2f;

        // Protection 10 is the lowest nonzero value among the suits here.
        base.Protection = 10f;

        base.TypeSubj = ConstructorSubject.TypeSubject.Suit;
    }
}
