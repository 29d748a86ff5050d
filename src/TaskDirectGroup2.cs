/*
 * Builds the promotion task offering fighters under the player's command, rewarding a Bint and no
 * money.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskDirectGroup2 : ConstructorTasks
{

	public TaskDirectGroup2()
	{
		NameTask = "Повышение";
		TextTask = "Твой авторитет в группировке растет. Ты можешь принять под свое руковдство несколько бойцов.";
		DescriptionTask = "Выбрать бойцов под свое упрадение.";
		RewardSubject = new Bint();
		RewardMoney = 0;
		// ImageTask is only set when CharacterD is non-empty.
		if (Data.CharacterD.Count > 0)
		{
			ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
		}
	}


}
