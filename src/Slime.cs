/*
 * Defines an artefact with Bleeding -2 and Sanitation 1, price 2000 and weight 0.5, and loads its
 * sprite and slot sound.
 */
using UnityEngine;

public class Slime : ConstructorArtefact {

	public Slime()
	{

		NameSubject = "Слизь";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/slime");

    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 2000;

    	DescriptionSubject = "Способствует снижению кровотечения.";

    	WeightSubject = 0.5f;

    	TypeSubj = TypeSubject.Artefact;

    	Bleeding = -2f; // Кровотечение

    	Sanitation = 1f;
   	}
}
