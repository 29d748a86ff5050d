/*
 * Defines an artefact with Bleeding -4, Sanitation 2 and price 4000, each exactly twice Slime's
 * value, and weight 0.5.
 */
using UnityEngine;

public class Slimer : ConstructorArtefact {

	public Slimer()
	{

		NameSubject = "Слизняк";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/slimer");

		AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 4000;

    	DescriptionSubject = "Снижает кровотечение.";

    	WeightSubject = 0.5f;

    	TypeSubj = TypeSubject.Artefact;

    	Bleeding = -4f;

    	Sanitation = 2f;
   	}

}
