/*
 * Defines a low-tier suit item by setting its name, description, sprites, slot sound, cost, weight
 * and protection on the inherited properties.
 */
using UnityEngine;

public class Cloak : ConstructorSuit
{
    public Cloak()
    {
        base.NameSubject = "Кожанный плащ";

        base.TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/Cloak");

        base.IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharCloak128");

        base.IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");

        base.AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");

        base.CostSubject = 2000;

        base.DescriptionSubject = "Обычный плащь из черной кожи, достаточно неудобен но популярен у бандитов. Немногим лучше защищает, чем кожанная куртка";

        base.WeightSubject = 3.2f;

        // With no XRayProtection set, it stays at the base default of 0, so the item gives only
        // the protection value.
        base.Protection = 20f;

        base.TypeSubj = ConstructorSubject.TypeSubject.Suit;
    }
}
