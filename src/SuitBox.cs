/*
 * Defines a heavy quest crate with price 18000 and weight 10, the same weight as DinamitBox and
 * WeaponBox.
 */
using UnityEngine;

public class SuitBox : ConstructorMutantsSubject
{
    public SuitBox()
    {

        NameSubject = "Ящик с комбинезонами";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/suitBox");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 18000;
        DescriptionSubject = "Тяжёлый деревянный ящик с новыми комбинезонами. Таким количеством можно экипировать целый отряд...";
        WeightSubject = 10;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
