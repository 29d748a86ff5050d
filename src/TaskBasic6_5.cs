/*
 * Builds the story step to search the Radar, pointing at the underground bunker entrance on the
 * Radar map.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskBasic6_5 : ConstructorTasks
{

	public TaskBasic6_5()
	{
		NameTask = "Поиск на Радаре";
		TextTask = "Таких трудов стоило сюда добраться! И кроме бойцов Монолита - ни души! Но ведь, сюда он шел, значит здесь он где-то. На Радаре его и надо искать...";
		DescriptionTask = "Искать Механика на Радаре.";
		RewardSubject = new NoneSub();
		RewardMoney = 0;
		
		// Uses the first CharacterD entry's suit icon when one exists, otherwise falls back to a
		// fixed Resources sprite.
		if (Data.CharacterD.Count > 0)
		{
			ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
		}
		else
		{
			ImageTask = Resources.Load("Sprites/IconChar/x18") as Texture2D;
		}


		NamePointTask = "Вход в подземный бункер";


		MapName = "Radar";

	}


}
