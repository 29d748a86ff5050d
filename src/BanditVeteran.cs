using UnityEngine;

/// <summary>
/// Defines one suit item with preset values. The constructor loads its sprite, its alive and dead
/// character icons and its slot sound, then sets price, description, weight, protection and
/// XRayProtection on the base class.
/// </summary>
public class BanditVeteran : ConstructorSuit
{
    public BanditVeteran()
    {
        base.NameSubject = "Бандитский комбинезон";

        base.TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/BanditVeteran");

        base.IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharBandinVeteran128");

        base.IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");

        base.AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");

        base.CostSubject = 6200;

        base.DescriptionSubject = "От комбинезона наемников отличается лишь цветовым решением. Характеристики немного хуже и отсутствует противогаз. Среди сталкеров носит неофициальное название - Змей. Обычно его носят ветераны криминального мира.";

        base.WeightSubject = 3.7f;

        base.Protection = 30f;

        // This raises XRayProtection from the base default of 0 to 1; Wear is not touched and
        // stays at 0.3.
        base.XRayProtection = 1;

        base.TypeSubj = ConstructorSubject.TypeSubject.Suit;
    }
}
