/*
 * Defines an artefact with price 8000, weight 0.5, Protection 10 and Bleeding -3, and loads its
 * sprite and slot sound by Resources path.
 */
using UnityEngine;

public class SeaUrchin : ConstructorArtefact {

	public SeaUrchin()
	{

		NameSubject = "Морской ёж";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/seahog");

    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 8000;

    	DescriptionSubject = " Существенно увеличивает защиту и останавливает кровь.";

    	WeightSubject = 0.5f;

    	TypeSubj = TypeSubject.Artefact;


    	Protection = 10f;

    	Bleeding = -3f;

   	}
}
