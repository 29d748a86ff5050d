/*
 * Defines an artefact with price 2000, weight 0.5, Protection 4 and Bleeding -1, and loads its
 * sprite and slot sound by Resources path.
 */
using UnityEngine;

public class Koluchka : ConstructorArtefact {

	public Koluchka()
	{

		NameSubject = "Колючка";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/koluchka");

    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 2000;

    	DescriptionSubject = "Увеличивает защиту и немного останавливает кровь.";

    	WeightSubject = 0.5f;

    	TypeSubj = TypeSubject.Artefact;

    	Protection = 4f;

    	Bleeding = -1f;

   	}
}
