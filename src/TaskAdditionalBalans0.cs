/*
 * Builds the task to clear enemy fighters around a group's base, with zero money and
 * AdditionalTask and BalansQuest set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalBalans0 : ConstructorTasks
{

	public TaskAdditionalBalans0()
	{
		NameTask = "Помощь группировке";
		TextTask = "Как на счет немножко пострелять? Вокруг базы имеется большое сосредоточение сил противника. Необходимо зачистить близлежащую территорию от неприятеля и склонить баланс сил в пользу нашей группировки.";
		// Ends with a colon and a space; no group name is set here.
		DescriptionTask = "Уничтожить бойцов группировки: ";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		BalansQuest = true;
	}
}
