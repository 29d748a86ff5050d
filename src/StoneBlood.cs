/*
 * Defines an artefact whose only effect field is Sanitation 2, with price 2000, weight 0.5, and
 * its sprite and slot sound loaded by path.
 */
using UnityEngine;

public class StoneBlood : ConstructorArtefact {


	public StoneBlood()
	{

		NameSubject = "Кровь камня";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/stoneblood");

    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 2000;

    	DescriptionSubject = "Помогает заживлению ран.";

    	WeightSubject = 0.5f;

    	TypeSubj = TypeSubject.Artefact;

    	Sanitation = 2f;


    }
}
