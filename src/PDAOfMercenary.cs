/*
 * Defines a quest item PDA with price 100 and weight 0.2. It loads the same pda texture as PDAX18,
 * so both items show the same icon.
 */
using UnityEngine;

public class PDAOfMercenary : ConstructorMutantsSubject
{

    public PDAOfMercenary()
    {
        NameSubject = "ПДА наемника";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/pda");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 100;
        DescriptionSubject = "Содержит информацию о задачах отряда наемнмков";
        WeightSubject = 0.2f;
        TypeSubj = TypeSubject.QuestSubject;

    }
}
