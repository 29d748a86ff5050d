/*
 * Builds the assassination task, whose text pays only if the player makes the kill; zero money
 * here, AdditionalTask and KillQuest set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalKiller1 : ConstructorTasks
{

	public TaskAdditionalKiller1()
	{
		NameTask = "Ликвидатор";
		TextTask = "В общем, думаю тебе можно доверять. Есть особое задание. Первому встречному такое не доверишь. Дело деликатное, но и оплата достойная. Необходимо убрать одного персонажа, жутко он нам мешает. Но я должен быть уверен, что он мертв, и поэтому исполнителем должен быть именно ты. Если же его грохнет кто-то другой, то не взыщи, денег ты не получишь. Дерзай.";
		// Ends with a colon and a space; the target is not named in this class.
		DescriptionTask = "Убрать человека. Цель: ";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		KillQuest = true;

	}


}
