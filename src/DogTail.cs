/*
 * Defines a mutant-part item sold for 1000 with weight 0.5. It shares its description text with
 * PseudoDogTail, which differs in name, icon and its price of 1300.
 */
using UnityEngine;
public class DogTail : ConstructorMutantsSubject
{
 
    public DogTail()
    {
        NameSubject = "Хвост слепого пса";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/hvost");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        DescriptionSubject = "Устойчивость кожи собак зоны к аномальной активности, обратила внимание ученых...";
        WeightSubject = 0.5f;
        TypeSubj = TypeSubject.MutantsSubject;
    }
}
