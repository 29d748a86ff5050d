/*
 * Defines the bandage item: its constructor sets Sanitation 5 and Bleeding -5, a larger Bleeding
 * value than any of the medkits set.
 */
using UnityEngine;
public class Bint : ConstructorSubject
{
    public Bint()
    {
        NameSubject = "Бинт";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/bint");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 20;
        DescriptionSubject = "Перевязчный материал.";
        WeightSubject = 0.1f;
        Sanitation = 5;
        Bleeding = -5f;
        TypeSubj = TypeSubject.OtherSubject;
    }
}
