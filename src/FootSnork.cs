/*
 * Defines a mutant-part item priced 1100 with weight 0.5. Its icon loads from
 * Sprites/Subject/snorkleg; if no asset exists there, TextureSubject ends up null.
 */
using UnityEngine;
public class FootSnork : ConstructorMutantsSubject
{
 
    public FootSnork()
    {
        NameSubject = "Стопа снорка";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/snorkleg");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1100;
        DescriptionSubject = "В отличии от человеческой, обладает большим количеством сухожилий...";
        WeightSubject = 0.5f;
        TypeSubj = TypeSubject.MutantsSubject;
    }
}
