/*
 * Defines a food item priced 120 that sets Hunger 25 and Sanitation 3. Its Hunger value is the
 * largest of any item in this code.
 */
using UnityEngine;
public class Stew : ConstructorSubject
{
    public Stew()
    {
        NameSubject = "Тушенка";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/stew");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 120;
        DescriptionSubject = "Консервы с растащенного сталкерами армейского склада.";
        WeightSubject = 0.5f;
        Sanitation = 3;
        TypeSubj = TypeSubject.OtherSubject;
        Hunger = 25;
    }

}
