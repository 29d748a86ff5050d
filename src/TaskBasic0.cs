/*
 * Sets up TaskBasic0's data: its texts, a portrait loaded from Resources, the target point and the
 * Kordon map. The reward stays an empty NoneSub with zero money, the same as the field defaults.
 */
using UnityEngine;

public class TaskBasic0 : ConstructorTasks
{
    public TaskBasic0()
    {
        
        NameTask = "Старый скряга";
        TextTask = "Теперь вот бегай по всей Зоне! Ищи, свищи! Да что уж там... Необходимо добыть сносную экипировку для глубокого похода в Зону. ... Проведаю старого скрягу в деревне сталкеров.";
        DescriptionTask = "Добраться до деревни новичков.";
        RewardSubject = new NoneSub();
        RewardMoney = 0;
        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharJacket256");
        NamePointTask = "Деревня новичков";
        MapName = "Kordon";
       
    }
}
