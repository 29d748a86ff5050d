/*
 * Defines a heavy quest crate priced 20000 with weight 10. It matches SuitBox and DinamitBox in
 * weight but is priced above both.
 */
using UnityEngine;

public class WeaponBox : ConstructorMutantsSubject
{
    public WeaponBox()
    {

        NameSubject = "Ящик с оружием";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/weaponBox");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 20000;
        DescriptionSubject = "Тяжёлый деревянный ящик с законсервированным оружием. Таким количеством можно вооружить целый отряд...";
        WeightSubject = 10;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
