/*
 * Defines the decoder quest item. The constructor sets only the name, icon, pickup sound, price
 * 1000, weight 0.3 and the QuestSubject category; effect fields such as Sanitation keep whatever
 * ConstructorSubject gives them.
 */
using UnityEngine;
  
    public class Decoder : ConstructorMutantsSubject
    {

        public Decoder()
        {
            NameSubject = "Декодер";
            TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/decoder");
            AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
            CostSubject = 1000;
            DescriptionSubject = "Нечто вроде мощной электронной отмычки. Похоже, создан с целью взломать какой-то специфический электронный замок. Как ни странно, конструкция не подразумевает универсальности - он создавался для вскрытия конкретного замка. Кому-то он неприменно пригодится.";
            WeightSubject = 0.3f;
            TypeSubj = TypeSubject.QuestSubject;

        }
    }
