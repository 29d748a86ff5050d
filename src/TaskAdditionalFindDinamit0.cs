/*
 * Builds the dynamite-delivered entry paying 1000 money with a NoneSub reward and empty
 * description; AdditionalTask and SubjectQuest are set as in TaskAdditionalFindDinamit.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalFindDinamit0 : ConstructorTasks
{

	public TaskAdditionalFindDinamit0()
	{
		NameTask = "Динамит доставлен";
		TextTask = "Ну ты красава! Уважил! Бугор дело помнит, под ним ходить будешь. Братва тоже в курсе, претензий не имеет... Захаживай, как будешь в здешних местах, чайку попьем, о делах наших скорбных погутарим. Может работенка непыльная подвернется...";
		DescriptionTask = string.Empty;
		RewardSubject = new NoneSub();
		RewardMoney = 1000;

		AdditionalTask = true;
		SubjectQuest = true;
	}


}
