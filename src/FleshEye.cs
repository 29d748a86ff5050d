/*
 * Defines a mutant-part item priced 500, the cheapest of the MutantsSubject items, with the common
 * 0.5 weight and pickup sound.
 */
using UnityEngine;
public class FleshEye : ConstructorMutantsSubject
{

    public FleshEye()
    { 
        NameSubject = "Глаз плоти";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/FleshEye");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 500;
        DescriptionSubject = "Обладает рядом полезных свойств, механизм которых науке не известен. Можно выручить за него немного денег...";
        WeightSubject = 0.5f;
        TypeSubj = TypeSubject.MutantsSubject;
    }
}
