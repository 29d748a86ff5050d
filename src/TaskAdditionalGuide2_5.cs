/*
 * Builds the escort payout entry giving 1500 money and a NoneSub reward, with AdditionalTask as
 * the only flag it assigns.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalGuide2_5 : ConstructorTasks
{

	public TaskAdditionalGuide2_5()
	{
		NameTask = "Награда проводника";
		TextTask = "Ты выручил моего человека. Заказчик доволен, я тебе благодарен. Держи, заслуженная награда...";
		DescriptionTask = "...";
		RewardSubject = new NoneSub();
		RewardMoney = 1500;

		AdditionalTask = true;

	}


}
