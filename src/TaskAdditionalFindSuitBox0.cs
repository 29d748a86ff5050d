/*
 * Builds the suits-delivered entry paying 5000 money, the same sum as
 * TaskAdditionalFindWeaponBox0, with a NoneSub reward and empty description.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalFindSuitBox0 : ConstructorTasks
{

	public TaskAdditionalFindSuitBox0()
	{
		NameTask = "Братва экипирована";
		TextTask = "От души тебе... Ой времена настанут! Как поговаривал Женя Гардероб: Была власть советская, а стала соловетская! Не жизнь - малина! Теперь Бугор тебя уж точно в бригаду примет.";
		DescriptionTask = string.Empty;
		RewardSubject = new NoneSub();
		RewardMoney = 5000;
		
		AdditionalTask = true;
		SubjectQuest = true;
	}


}
