/*
 * Defines a quest item with price 50000 and weight 1, built like the other QuestSubject items.
 * Only SchemeOfBurner, at 100000, is priced higher.
 */
using UnityEngine;

public class PSYprototip : ConstructorMutantsSubject
{

    public PSYprototip()
    {
        NameSubject = "Неисправный ПСИ-шлем";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/psyhelm");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 50000;
        DescriptionSubject = "Прототип устройства защиты от ПСИ-излучения. Бесценный научный прибор. К сожалению неисправен, но умелый мастер сможет заставить его работать...";
        WeightSubject = 1f;
        TypeSubj = TypeSubject.QuestSubject;

    }
}
