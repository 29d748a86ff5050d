/*
 * Defines a drink item priced 100 whose effects are XRayProtection -1 and Hunger -3. Its negative
 * Hunger matches PowerEnginee's.
 */
using UnityEngine;
public class Vodka : ConstructorSubject
{
    public Vodka()
    {
        NameSubject = "Водка";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/vodka");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 100;
        DescriptionSubject = "Обыкновенная водка. Вроде не паленая...";
        WeightSubject = 0.5f;
        TypeSubj = TypeSubject.OtherSubject;
        XRayProtection = -1;
        Hunger = -3;
    }

}
