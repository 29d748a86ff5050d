/*
 * Builds the task to obtain a gun in good condition for a client, with zero money, a NoneSub
 * reward and both quest flags set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalEmptyWeapon1 : ConstructorTasks
{

	public TaskAdditionalEmptyWeapon1()
	{
		NameTask = "Достать оружие";
		TextTask = "Нужен ствол. Клиент готов платить хорошие деньги, но и состояние должно быть на уровне. Как ты его достанешь, никому не интересно. Удачи.";
		DescriptionTask = "Добыть оружие ";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		SubjectQuest = true;
	}


}
