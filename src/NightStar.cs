/*
 * Defines an artefact with Protection 8, Bleeding -3 and Force 8, price 8000 and weight 0.5, and
 * loads its sprite and slot sound.
 */
using UnityEngine;

public class NightStar : ConstructorArtefact {

	public NightStar()
	{

		NameSubject = "Ночная звезда";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/nightstar");

    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 8000;

    	DescriptionSubject = "Увеличивает силу, защиту и остановливает кровотечение.";

    	WeightSubject = 0.5f;

    	TypeSubj = TypeSubject.Artefact;

    	Protection = 8f;

    	Bleeding = -3f;

    	Force = 8f;

   	}
}
