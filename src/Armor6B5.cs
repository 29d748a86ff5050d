/*
 * Defines one fixed suit item, an army body armour. Its constructor writes the display name and
 * description into the inherited ConstructorSubject properties, loads the inventory sprite, the
 * character icons and the slot sound from Resources, sets cost, weight and protection, and tags
 * the item as a suit.
 */
using UnityEngine;

public class Armor6B5 : ConstructorSuit
{
    public Armor6B5()
    {
        base.NameSubject = "Бронежилет 6Б5";

        base.TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/SuitArmy");

        base.IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharArmy128");

        base.IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");

        base.AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");

        base.CostSubject = 4000;

        base.DescriptionSubject = " Армейский бронежилет. Был на вооруженнии в Советском Союзе с 1986 года. Защита от аномальной активности отсутствует. ";

        base.WeightSubject = 6.5f;

        // XRayProtection and Wear are not assigned here, so they keep the base defaults of 0 and
        // 0.3.
        base.Protection = 42f;

        base.TypeSubj = ConstructorSubject.TypeSubject.Suit;
    }
}
