/*
 * Defines the most expensive item, a quest document priced 100000 and weighing 1.5. Its icon comes
 * from Sprites/Subject/Case.
 */
using UnityEngine;

public class SchemeOfBurner : ConstructorMutantsSubject
{

    public SchemeOfBurner()
    {
        NameSubject = "Схемы Выжигателя";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/Case");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 100000;
        DescriptionSubject = "Научная и техническая документация, содержит информацию о Выжигателе мозгов";
        WeightSubject = 1.5f;
        TypeSubj = TypeSubject.QuestSubject;

    }
}
