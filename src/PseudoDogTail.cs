/*
 * Defines the highest-priced mutant-part item at 1300. Its description text duplicates DogTail's,
 * so editing one does not update the other.
 */
using UnityEngine;
public class PseudoDogTail : ConstructorMutantsSubject
{

    public PseudoDogTail()
    {
        NameSubject = "Хвост псевдособаки";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/hvost2");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1300;
        DescriptionSubject = "Устойчивость кожи собак зоны к аномальной активности, обратила внимание ученых...";
        WeightSubject = 0.5f;
        TypeSubj = TypeSubject.MutantsSubject;
    }
}
