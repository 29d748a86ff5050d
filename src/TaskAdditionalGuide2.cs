/*
 * Builds the arrival entry where the escorted client says the reward waits at the base; GuideQuest
 * is not assigned here, unlike TaskAdditionalGuide1.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalGuide2 : ConstructorTasks
{

	public TaskAdditionalGuide2()
	{
		NameTask = "Заказчик на месте";
		TextTask = "Спасибо, братан! Выручил! Если бы не твоя помощь, не добраться бы мне до этого места. Твоя награда ждет тебя на базе. Бывай, может свидимся еще.";
		DescriptionTask = "...";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;

	}


}
