/*
 * Builds the decoder-delivered entry paying 1000 money with a NoneSub reward and empty
 * description, keeping AdditionalTask and SubjectQuest set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalDecoderMonolith0 : ConstructorTasks
{

	public TaskAdditionalDecoderMonolith0()
	{
		NameTask = "Декодер доставлен";
		TextTask = "Ты делаешь успехи! Братья довольны твоей работой. Отдохни, почини снаряжение. Скоро твоя помощь опять может понадобиться.";
		DescriptionTask = string.Empty;
		RewardSubject = new NoneSub();
		RewardMoney = 1000;
		
		AdditionalTask = true;
		SubjectQuest = true;
	}


}
