/*
 * Builds the entry for a dead escort client, with zero money, a NoneSub reward, and AdditionalTask
 * and GuideQuest set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalGuideFail : ConstructorTasks
{

	public TaskAdditionalGuideFail()
	{
		NameTask = "Заказчик погиб";
		TextTask = "Печален результат твоей работы. Так и работать не с кем будет...";
		DescriptionTask = "...";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		GuideQuest = true;
	}


}
