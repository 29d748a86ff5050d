/*
 * Defines an artefact with price 8000, weight 0.5, Protection 20 and Force 14. That Force is the
 * largest set among these artefacts.
 */
using UnityEngine;

public class Moonlight : ConstructorArtefact {

	public Moonlight()
	{

		NameSubject = "Лунный свет";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/moonlight");

    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 8000;

    	DescriptionSubject = "Увеличивает выносливость и улучшается защита.";

    	WeightSubject = 0.5f;

    	Protection = 20f;

    	Force = 14f;

    	TypeSubj = TypeSubject.Artefact;

   	}
}
