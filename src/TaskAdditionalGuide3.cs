/*
 * Builds a short farewell entry; RewardSubject and the quest flags are not assigned here.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalGuide3 : ConstructorTasks
{

	public TaskAdditionalGuide3()
	{
		NameTask = "Бывай...";
		TextTask = "Спасибо, за помощь, сталкер! ...";
		DescriptionTask = "...";
		RewardMoney = 0;

	}


}
