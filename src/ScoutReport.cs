/*
 * Defines a quest document priced 5000 with weight 0.1. Its icon path dokuments_0 is loaded
 * through Resources.Load, and a missing asset leaves TextureSubject null.
 */
using UnityEngine;

public class ScoutReport : ConstructorMutantsSubject
{
    public ScoutReport()
    {
        NameSubject = "Отчет разведчиков";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/dokuments_0");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 5000;
        DescriptionSubject = "Подробный отчет военной разведки о численности и дислокации бойцов Монолита на Радаре. На страницах остались пятна запекшейся крови...";
        WeightSubject = 0.1f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
