/*
 * Defines the dynamite crate quest item with price 3000 and weight 10. Its weight equals that of
 * SuitBox and WeaponBox and is above every other item's weight in this code.
 */
using UnityEngine;
  
    public class DinamitBox : ConstructorMutantsSubject
    {
        public DinamitBox()
        {

            NameSubject = "Ящик динамита";
            TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/dinamit");
            AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
            CostSubject = 3000;
            DescriptionSubject = "Тяжёлый деревянный ящик, с надписями ''Взрывоопасно'' на нескольких языках. Колоссальная мощность взрыва содержимого, сравнится с авиационной бомбой.";
            WeightSubject = 10;
            TypeSubj = TypeSubject.QuestSubject;
        }
    }
