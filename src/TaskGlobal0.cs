/*
 * Sets up a global task with texts, a portrait and an empty NoneSub reward with zero money. It
 * never assigns NamePointTask or MapName, so both stay null, unlike in every TaskBasic task.
 */
using UnityEngine;
  
    public class TaskGlobal0 : ConstructorTasks
    {
        public TaskGlobal0()
        {

            NameTask = "Найти Механика";
            TextTask = "Ну вот не сиделось ему в бункере экологов, ... тепло, ... спокойно, ...платили хорошо, военные работенку подкидывали. Паяй свои микросхемы, да ремонтируй, что дадут. Так нет, рванул он куда-то... И вот сказал бы, что ли! Куда? Зачем? На сколько?";
            DescriptionTask = "Найти Механика или информацию о нем.";
            RewardSubject = new NoneSub();
            RewardMoney = 0;
            ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharJacket256");

        }
    }
