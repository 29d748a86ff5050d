/*
 * Builds the task to obtain a decent suit, with zero money, a NoneSub reward and AdditionalTask
 * and SubjectQuest set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalEmptySuit1 : ConstructorTasks
{

	public TaskAdditionalEmptySuit1()
	{
		NameTask = "Достать комбинезон";
		TextTask = "Необходимо достать сносный комбинезон. Рванье нести не надо. Найдешь что-то приличное, заходи. До встречи.";
		DescriptionTask = "Добыть комбинезон ";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		SubjectQuest = true;
	}


}
