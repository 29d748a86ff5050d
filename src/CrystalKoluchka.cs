/*
 * Defines an artefact with price 4000, weight 0.5, Protection 7 and Bleeding -2. Like every
 * Bleeding value set in these classes, Bleeding is negative.
 */
using UnityEngine;

public class CrystalKoluchka : ConstructorArtefact {

	public CrystalKoluchka()
	{

		NameSubject = "Кристальная колючка";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/crystalkol");

    	AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 4000;

    	DescriptionSubject = "Увеличивает защиту и останавливает кровь.";

    	WeightSubject = 0.5f;

    	TypeSubj = TypeSubject.Artefact;

    	Protection = 7f;

    	Bleeding = -2f;

   	}
}
