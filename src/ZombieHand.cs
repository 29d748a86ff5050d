/*
 * Defines a mutant-part item priced 900 and weighing 0.5, with no consumable effect fields set in
 * its constructor.
 */
using UnityEngine;
public class ZombieHand : ConstructorMutantsSubject
{
 
    public ZombieHand()
    {   
        NameSubject = "Рука зомби";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/zombiehand");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 900;
        DescriptionSubject = "Практической пользы не представляет, однако ее можно продать ученым...";
        WeightSubject = 0.5f;
        TypeSubj = TypeSubject.MutantsSubject;
    }
}
