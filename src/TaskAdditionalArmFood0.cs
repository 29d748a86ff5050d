/*
 * Builds the completion entry for the food request: 300 money, a NoneSub reward and an empty
 * description, with both quest flags set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalArmFood0 : ConstructorTasks
{

	public TaskAdditionalArmFood0()
	{
		NameTask = "Солдатский паек";
		TextTask = "Душевно, брат! На сытый желудок и в Зоне веселее. Еще бы водки граммов сто, сто пятьдесят...";
		DescriptionTask = string.Empty;
		RewardSubject = new NoneSub();
		RewardMoney = 300;

		AdditionalTask = true;
		SubjectQuest = true;
	}


}
