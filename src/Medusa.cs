/*
 * Defines an artefact with three effect values, Protection 2.5, Bleeding -1 and Force 3, along
 * with price 2000, weight 0.5, and its sprite and sound.
 */
using UnityEngine;

public class Medusa : ConstructorArtefact {

	public Medusa()
	{

		NameSubject = "Медуза";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/medusa");

    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 2000;

    	DescriptionSubject = "Обладает положительными эффектами увеличения силы, защиты и остановки кровотечения.";

    	WeightSubject = 0.5f;

    	TypeSubj = TypeSubject.Artefact;

    	Protection = 2.5f;

    	Bleeding = -1f;

    	Force = 3f;
   	}
}
