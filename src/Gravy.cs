/*
 * Defines an artefact with price 4000, weight 0.5, Sanitation 2 and Protection 10, and loads its
 * sprite and slot sound by path.
 */
using UnityEngine;

public class Gravy : ConstructorArtefact {


	public Gravy()
	{

		NameSubject = "Грави";
    	TextureSubject = (Texture2D)Resources.Load("Sprites/Artefacts/gravy");

		AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_belt");

    	CostSubject = 4000;

    	DescriptionSubject = "При ношении, раны затягиваются быстрее, увеличивает защиту.";

    	WeightSubject = 0.5f;

    	TypeSubj = TypeSubject.Artefact;

    	Sanitation = 2f;

   		Protection = 10f;

   	}
}
