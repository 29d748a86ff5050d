/*
 * Builds the task to deliver a batch of suits, with zero money, a NoneSub reward and
 * AdditionalTask and SubjectQuest set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalFindSuitBox : ConstructorTasks
{

	public TaskAdditionalFindSuitBox()
	{
		NameTask = "Доставить партию комбинезонов";
		TextTask = "Для полного счастья братве снаряги не хватает. Комбинезоны сносные добыть придется, а коли сделаешь, то тогда с вояками потягаться сможем!";
		DescriptionTask = "Принести ";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		SubjectQuest = true;
	}


}
