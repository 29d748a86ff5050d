/*
 * Defines the energy drink item, the only item in this code that sets Doping, here to 1. It also
 * sets Hunger to -3 and the price to 150.
 */
using UnityEngine;

public class PowerEnginee : ConstructorSubject
{

    public PowerEnginee()
    {       
        NameSubject = "Энергетический напиток";
        TextureSubject  = (Texture2D)Resources.Load("Sprites/Subject/nonstop");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 150;
        DescriptionSubject = "Позволяет сделать силовой рывок, когда силы уже на исходе.";
        WeightSubject = 0.5f;
        Doping = 1;
        Hunger = -3;
        TypeSubj = TypeSubject.OtherSubject;
    }

}
