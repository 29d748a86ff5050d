/*
 * Defines three medkit items whose constructors set the same pickup and use sounds and the same
 * weight of 0.3. The kits differ in price, Sanitation and Bleeding. Unlike the quest and mutant
 * items, they also load AudioFire.
 */
using UnityEngine;
public class Aptechka : ConstructorSubject
{
    public Aptechka()
    {
        NameSubject = "Аптечка";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/aptechka");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        // This is the use sound; items that never assign AudioFire keep the ConstructorSubject
        // default.
        AudioFire = (AudioClip)Resources.Load("Sound/Suit/inv_properties");
        CostSubject = 250;
        DescriptionSubject = "Универсальный медицинский набор.";
        WeightSubject = 0.3f;
        Sanitation = 25;
        Bleeding = -1f;
        TypeSubj = TypeSubject.OtherSubject;
    }
}
public class AptechkaArm : ConstructorSubject
{
    public AptechkaArm()
    {
        NameSubject = "Аптечка армейская";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/aptechkaArm");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        AudioFire = (AudioClip)Resources.Load("Sound/Suit/inv_properties");
        CostSubject = 300;
        DescriptionSubject = "Специализированный армейский медицинский набор.";
        WeightSubject = 0.3f;
        // These are the largest Sanitation and Bleeding values of the three kits, although
        // AptechkaNeo is priced higher at 330.
        Sanitation = 33;
        Bleeding = -3f;
        TypeSubj = TypeSubject.OtherSubject;
    }
}
public class AptechkaNeo : ConstructorSubject
{
    public AptechkaNeo()
    {
        NameSubject = "Аптечка научная";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/aptechkaNeo");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        AudioFire = (AudioClip)Resources.Load("Sound/Suit/inv_properties");
        CostSubject = 330;
        DescriptionSubject = "Специализированный медицинский набор, разработанный для условий зоны.";
        WeightSubject = 0.3f;
        Sanitation = 30;
        // This is the only kit that also sets XRayProtection; the other two leave it at the base
        // default.
        XRayProtection = -2;
        Bleeding = -2f;
        TypeSubj = TypeSubject.OtherSubject;
    }
}
