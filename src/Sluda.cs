/*
 * Defines an artefact with Bleeding -7, the most negative Bleeding set among these artefacts, plus
 * Sanitation 3, price 8000 and weight 0.5.
 */
using UnityEngine;

public class Sluda : ConstructorArtefact {

	public Sluda()
	{

		NameSubject = "Слюда";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/sluda");

    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 8000;

    	DescriptionSubject = "Останавливает кровотечение практически полностью.";

    	WeightSubject = 0.5f;

    	TypeSubj = TypeSubject.Artefact;

    	Bleeding = -7f;

    	Sanitation = 3f;

   	}
}
