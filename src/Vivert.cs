/*
 * Defines an artefact with Sanitation 1 and Protection 5, price 2000 and weight 0.5, and loads its
 * sprite and slot sound by Resources path.
 */
using UnityEngine;

public class Vivert : ConstructorArtefact {

	public Vivert ()
	{

		NameSubject = "Выверт";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/vivert");

    	CostSubject = 2000;

    	DescriptionSubject = "При контакте с телом, помогает заживлению ран и немного улучшает защиту";

    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	WeightSubject = 0.5f;

    	TypeSubj = TypeSubject.Artefact;

    	Sanitation = 1f; // Помогает заживлению

   		Protection = 5f; // Защита

	
   	}
}
