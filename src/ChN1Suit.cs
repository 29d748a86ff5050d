/*
 * Defines a suit item whose constructor sets its display data, loads its sprites and slot sound,
 * and fixes its price, weight, protection and XRayProtection.
 */
using UnityEngine;

public class ChN1Suit : ConstructorSuit
{
    public ChN1Suit()
    {
        base.NameSubject = "Бронежилет ЧН-1";

        base.TextureSubject = (Texture2D)Resources.Load("Sprites/Suit/ChN1");

        base.IconCharacter = (Texture2D)Resources.Load("Sprites/IconChar/iconCharChN_1_128");

        base.IconCharacterDead = (Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128");

        base.AudioSlot = (AudioClip)Resources.Load("Sound/weapons/generic_draw");

        base.CostSubject = 8000;

        base.DescriptionSubject = "Разрабатывался для проведения поисковых операций в областях с низкой аномальной активностью. Устойчив к износу.";

        base.WeightSubject = 4f;

        base.Protection = 38f;

        // XRayProtection is 1 here, against 2 on ChN2Suit, which also costs twice as much (16000
        // vs 8000) and is heavier (5.8 vs 4).
        base.XRayProtection = 1;

        base.TypeSubj = ConstructorSubject.TypeSubject.Suit;
    }
}
