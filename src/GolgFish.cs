/*
 * Defines an artefact with price 8000, weight 0.5, Sanitation 4 and Protection 20, and loads its
 * sprite and slot sound by Resources path.
 */
using UnityEngine;

public class GolgFish : ConstructorArtefact {


	public GolgFish()
		{

		NameSubject = "Золотая рыбка";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/goldfish");


    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 8000;

    	DescriptionSubject = "Существенно помогает заживлению ран и ощутимо увеличивет защиту";

    	WeightSubject = 0.5f;

    	TypeSubj = TypeSubject.Artefact;

    	Sanitation = 4f;

   		Protection = 20f;

   	}
}
