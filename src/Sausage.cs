/*
 * Defines a food item priced 50 that sets Hunger 20 and Sanitation 2. Both values are a little
 * below Stew's 25 and 3, at less than half of Stew's price.
 */
using UnityEngine;
public class Sausage : ConstructorSubject
{
    public Sausage()
    {
        NameSubject = "Колбаса";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/kolbasa");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 50;
        DescriptionSubject = "Дешевая колбаса из смеси соевого заменителя и курятины. За неимением лучшего сойдет...";
        WeightSubject = 0.4f;
        Sanitation = 2;
        TypeSubj = TypeSubject.OtherSubject;
        Hunger = 20;

    }

}
