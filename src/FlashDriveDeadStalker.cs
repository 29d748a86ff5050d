/*
 * Defines the flash drive quest item. Its NameSubject string is the same one TaskBasic1_5 writes
 * into its QuestSubject, and TaskBasic1_5 also hands out an instance of this item as
 * RewardSubject.
 */
using UnityEngine;
public class FlashDriveDeadStalker : ConstructorMutantsSubject
{
 
    public FlashDriveDeadStalker()
    {
        NameSubject = "Флешка погибшего сталкера";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/flashdisc-film");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 100;
        DescriptionSubject = "Содержит информацию, необходимую для лидера нейтралов на Агропроме";
        WeightSubject = 0.05f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
