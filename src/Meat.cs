/*
 * Defines an artefact whose only effect field is Sanitation 4, with price 4000 and weight 0.5, and
 * loads its sprite and slot sound.
 */
using UnityEngine;

public class Meat : ConstructorArtefact {

	public Meat()
	{

		NameSubject = "Ломоть мяса";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/meat");

    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 4000;

    	DescriptionSubject = "Хорошо способствует заживлению ран.";

    	WeightSubject = 0.5f;

    	TypeSubj = TypeSubject.Artefact;

    	Sanitation = 4f;

   	}
}
