/*
 * Builds the task to bring a rare artifact for a client, with zero money, a NoneSub reward and
 * both AdditionalTask and SubjectQuest set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalEmptySubj1 : ConstructorTasks
{

	public TaskAdditionalEmptySubj1()
	{
		NameTask = "Достать артефакт";
		TextTask = "Одному клиенту позарез нужен редкий артефакт. Всех кого посылал, с пустыми руками возвращаются. Клиент хорошо платит, но ждать не любит, нервничает. Все просто - ему арт, тебе деньги.";
		DescriptionTask = "Принести артефакт ";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		SubjectQuest = true;
	}


}
