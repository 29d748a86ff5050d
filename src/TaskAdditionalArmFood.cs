/*
 * Builds the task in which soldiers ask for canned stew, flagged as AdditionalTask and
 * SubjectQuest.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalArmFood : ConstructorTasks
{

	public TaskAdditionalArmFood()
	{
		NameTask = "Принести съедобные припасы";
		TextTask = "Сидим здесь уже вторую неделю. Ни тебе поспать нормально, ни помыться! Да что уж там, консервы уже на исходе. Если найдешь, к примеру, тушенку, банок пять, так тащи сюда, а то пока паек доставят, мои солдатики ноги протянут. Лады?";
		// Holds only a verb and a trailing space; no item is named in this class.
		DescriptionTask = "Принести ";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		SubjectQuest = true;
	}


}
