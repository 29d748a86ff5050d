/*
 * Defines an artefact with Protection 5 and Force 3, price 2000 and weight 0.5, and loads its
 * sprite and slot sound.
 */
using UnityEngine;

public class Sparkler : ConstructorArtefact {

	public Sparkler()
	{

		NameSubject = "Бенгальский огонь";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/bengalfire1");

    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 2000;

    	DescriptionSubject = "Немного увеличивет выностливость и защиту.";

    	WeightSubject = 0.5f;

    	TypeSubj = TypeSubject.Artefact;

    	Protection = 5f;

    	Force = 3f;

   	}
}
