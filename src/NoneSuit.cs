using UnityEngine;

/// <summary>
/// Represents an empty suit slot. It loads placeholder slot sprites, the sweater character icon and
/// a belt sound, and zeroes cost, weight, protection and Wear.
/// </summary>
public class NoneSuit : ConstructorSuit
{
    public NoneSuit()
    {
        this.NameSubject = "None";

        this.TextureSubject = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

        this.CartridgesImage = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

        this.IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharSweater");

        this.IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");

        this.AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

        this.CostSubject = 0;

        this.DescriptionSubject = string.Empty;

        this.WeightSubject = 0f;

        this.Protection = 0f;

        // This sets Wear to 0, overriding the base default of 0.3.
        this.Wear = 0f;
    }
}
