/*
 * Builds the entry telling the player to collect the clearing reward at the base; RewardSubject
 * and RewardMoney are left at base-constructor values.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalBalans1 : ConstructorTasks
{

	public TaskAdditionalBalans1()
	{
		NameTask = "Награда за поддержку";
		TextTask = "Ну вот! Другое дело! Теперь мы их... Заглядивай на нашу базу. Получишь награду, снарягу поправишь,... тебе всегда рады.";
		DescriptionTask = "Получить награду за зачистку";
		
		BalansQuest = true;
		AdditionalTask = true;
	}
}
