/*
 * Builds the target-removed entry saying payment waits at the base; it reuses the description
 * prefix of TaskAdditionalKiller1 and keeps KillQuest set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalKiller2 : ConstructorTasks
{

	public TaskAdditionalKiller2()
	{
		NameTask = "Объект уничтожен";
		TextTask = "Ну дела! Справился! Да ты опасный тип! Оплату получишь на базе. Я свяжусь с тобой, когда потребуется.";
		DescriptionTask = "Убрать человека. Цель: ";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		KillQuest = true;
	}


}
