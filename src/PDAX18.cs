/*
 * Defines the quest item that TaskBasic2_5 gives as RewardSubject. Its NameSubject matches the
 * string that task writes into QuestSubject.
 */
using UnityEngine;
public class PDAX18 : ConstructorMutantsSubject
{
    public PDAX18()
    { 
        NameSubject = "Информация X18";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/pda");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 100;
        DescriptionSubject = "Содержит информацию из лаборатории X18";
        WeightSubject = 0.2f;
        TypeSubj = TypeSubject.QuestSubject;

    }
}
