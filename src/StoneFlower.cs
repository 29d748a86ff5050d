/*
 * Defines an artefact with Protection 5, Bleeding -2 and Force 5, price 4000 and weight 0.5, and
 * loads its sprite and slot sound.
 */
using UnityEngine;

public class StoneFlower : ConstructorArtefact {

	public StoneFlower()
	{

		NameSubject = "Каменный цветок";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/stoneflower");

    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 4000;

    	DescriptionSubject = "Способствует увеличению силы, защиты и остановке кровотечения.";

    	WeightSubject = 0.5f;

    	TypeSubj = TypeSubject.Artefact;

    	Protection = 5f;

    	Bleeding = -2f;

    	Force = 5f;

   	}
}
