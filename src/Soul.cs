/*
 * Defines an artefact with Sanitation 7, the largest set here, price 9000 and weight 1, twice the
 * other artefacts' 0.5.
 */
using UnityEngine;

public class Soul : ConstructorArtefact {

	public Soul()
	{

		NameSubject = "Душа";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/soul1");

    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 9000;

    	DescriptionSubject = "Способствует быстому заживлению ран.";

    	WeightSubject = 1f;

    	TypeSubj = TypeSubject.Artefact;

    	Sanitation = 7f;
   	}
}
