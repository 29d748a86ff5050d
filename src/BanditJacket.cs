/*
 * Defines a cheap jacket suit by filling the inherited ConstructorSubject properties with its
 * name, sprites, sound, price, weight and protection.
 */
using UnityEngine;

public class BanditJacket : ConstructorSuit
{
    public BanditJacket()
    {
        base.NameSubject = "Бандитская куртка";

        // Resources.Load returns null when no asset exists at the path, so a missing sprite leaves
        // the property null instead of failing here; the cast throws only if the asset found is of
        // another type.
        base.TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/BanditJacket");

        base.IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharBanditJacket128");

        base.IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");

        base.AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");

        base.CostSubject = 1500;

        base.DescriptionSubject = "Обыкновенная кожанная куртка, черного цвета. Такие предпочитают одевать бандиты. Немного усилен кевларовыми пластинами.";

        base.WeightSubject = 2.5f;

        base.Protection = 15f;

        base.TypeSubj = ConstructorSubject.TypeSubject.Suit;
    }
}
