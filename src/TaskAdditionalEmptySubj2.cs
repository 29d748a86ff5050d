/*
 * Builds the reward entry after a delivered item; it still assigns zero money and a NoneSub
 * reward.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalEmptySubj2 : ConstructorTasks
{

	public TaskAdditionalEmptySubj2()
	{
		NameTask = "Получить вознаграждение";
		TextTask = "Хороший товар - хорошие деньги. До встречи, сталкер.";
		DescriptionTask = "...";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		SubjectQuest = true;
	}


}
