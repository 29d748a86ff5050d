/*
 * Builds the assassination payout entry giving 8000 money and a NoneSub reward, with
 * AdditionalTask and KillQuest set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalKiller3 : ConstructorTasks
{

	public TaskAdditionalKiller3()
	{
		NameTask = "Ликвидатор. Награда";
		TextTask = "Чистая работа. Держи обещное. Будь на связи, может опять понадобится твои услуги, в скором времени...";
		DescriptionTask = "...";
		RewardSubject = new NoneSub();
		RewardMoney = 8000;

		AdditionalTask = true;
		KillQuest = true;
	}


}
