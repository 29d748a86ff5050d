using UnityEngine;

/// <summary>
/// Defines a suit item by filling the inherited properties with its name, description, sprites,
/// draw sound, cost, weight, protection and XRayProtection.
/// </summary>
public class StalkerSuit : ConstructorSuit
{
    public StalkerSuit()
    {
        base.NameSubject = "Комбинезон Заря";

        base.TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/SuitStalker");

        base.IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");

        base.IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");

        base.AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");

        base.CostSubject = 14000;

        base.DescriptionSubject = "Представляет собой эффективное сочетание легкого бронежилета и комбинезона из прорезиненной ткани. Усилен кевларовыми пластинами.";

        base.WeightSubject = 5f;

        // Protection 52 at weight 5, against ChN2Suit's 62 at 5.8; both set XRayProtection to 2.
        base.Protection = 52f;

        base.XRayProtection = 2;

        base.TypeSubj = ConstructorSubject.TypeSubject.Suit;
    }
}
