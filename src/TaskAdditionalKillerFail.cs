/*
 * Builds the entry for a lost assassination target, sending the player back to base; its
 * description ends in a colon and space with no target named.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalKillerFail : ConstructorTasks
{

	public TaskAdditionalKillerFail()
	{
		NameTask = "Провал ликвидации";
		TextTask = "Вот ты растяпа! Сам он к праотцам отправися или ему помог кто-то другой? А может он еще по Зоне бегает? Я не могу быть уверен, что он мертв! Подвел ты меня... Бегом на базу!";
		DescriptionTask = "Вернуться на базу. Потеряна цель: ";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		KillQuest = true;
	}


}
