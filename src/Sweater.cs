using UnityEngine;

/// <summary>
/// Defines a free suit item with zero protection. It loads the same character icon NoneSuit uses,
/// plus its own sprite.
/// </summary>
public class Sweater : ConstructorSuit
{
    public Sweater()
    {
        base.NameSubject = "Свитер";

        // The assignments are independent setters, so loading the icon before the texture makes no
        // difference.
        base.IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharSweater");

        base.TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/Sweater");

        base.IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");

        base.AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");

        base.CostSubject = 0;

        base.DescriptionSubject = "Старый, изношенный свитер. Правда, еще неплохо греет, ...";

        base.WeightSubject = 0.3f;

        base.Protection = 0f;

        base.TypeSubj = ConstructorSubject.TypeSubject.Suit;

        // Wear is set to 0 here instead of the base default of 0.3.
        base.Wear = 0f;
    }
}
