using UnityEngine;

/// <summary>
/// Defines a suit item whose constructor loads its sprites and draw sound and sets its name,
/// description, price, weight, protection and XRayProtection.
/// </summary>
public class MercenarySyit : ConstructorSuit
{
    public MercenarySyit()
    {
        base.NameSubject = "Комбинезон наемника";

        base.TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/SuitMercenar");

        base.IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharMersenary128");

        base.IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");

        base.AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");

        base.CostSubject = 6500;

        base.DescriptionSubject = "За основу взяты образцы экипировки спецназа западных стран. Слабо защищает от аномалий.";

        base.WeightSubject = 3.8f;

        base.Protection = 35f;

        // This raises XRayProtection from the default 0 to 1; Wear stays at the inherited 0.3.
        base.XRayProtection = 1;

        base.TypeSubj = ConstructorSubject.TypeSubject.Suit;
    }
}
