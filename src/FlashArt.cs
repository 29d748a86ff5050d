/*
 * Defines an artefact with price 4000 and weight 0.5, plus two effect values, Protection 10 and
 * Force 5, and marks it as an Artefact.
 */
using UnityEngine;

public class FlashArt : ConstructorArtefact {

	public FlashArt()
	{

		NameSubject = "Вспышка";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/flash");

    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 4000;

    	DescriptionSubject = "С таким артефактом вы сможете передвигаться быстрее, а защита улучшается.";

    	WeightSubject = 0.5f;

    	Protection = 10f;

    	Force = 5f;

    	TypeSubj = TypeSubject.Artefact;

   	}
}
