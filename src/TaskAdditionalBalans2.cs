/*
 * Builds the closing balance entry paying 3000 money and an Aptechka; unlike Balans0 and Balans1
 * it does not assign BalansQuest.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalBalans2 : ConstructorTasks
{

	public TaskAdditionalBalans2()
	{
		NameTask = "До встречи...";
		TextTask = "Спасибо, за помощь, сталкер! ...";
		DescriptionTask = "...";
		RewardSubject = new Aptechka();
		RewardMoney = 3000;

		AdditionalTask = true;

	}


}
