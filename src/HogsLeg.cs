/*
 * Defines a mutant-part item priced 800 and weighing 0.5. It is built the same way as the other
 * MutantsSubject items, with only the name, icon, price and description changed.
 */
using UnityEngine;
public class HogsLeg : ConstructorMutantsSubject
{

    public HogsLeg()
    {
        NameSubject = "Копыто кабана";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/kabanleg");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 800;
        DescriptionSubject = "Испольуется учеными для изготовления ряда лекарств, одно из которых - противорадиационные препараты.";
        WeightSubject = 0.5f;
        TypeSubj = TypeSubject.MutantsSubject;
    }
}
