/*
 * Builds the escort task: lead a character to a destination and keep them alive; zero money,
 * NoneSub reward, AdditionalTask and GuideQuest set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalGuide1 : ConstructorTasks
{

	public TaskAdditionalGuide1()
	{
		NameTask = "Проводник";
		TextTask = "Один персонаж запрашивает помощь. Ему требуется проводник и телохранитель, чтобы добраться до нужного места... ";
		DescriptionTask = "Провести персонажа до цели. Персонаж должен выжить.";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		GuideQuest = true;     
	}


}
