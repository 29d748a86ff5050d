/*
 * Defines an OtherSubject item with price 20, weight 0.25, Hunger 15 and Sanitation 1, and loads
 * its sprite and slot sound by path.
 */
using UnityEngine;

public class Bread : ConstructorSubject {

		public Bread()
		{

    	NameSubject = "Хлеб";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/bread");

		AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 20;

    	DescriptionSubject = "Кто-то умудряется печь батоны на территории зоны.";

    	WeightSubject = 0.25f;

		Sanitation = 1f;

    	TypeSubj = TypeSubject.OtherSubject;

    	Hunger = 15;

   	}
}
