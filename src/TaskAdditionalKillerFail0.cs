/*
 * Builds the follow-up to a lost target, where the player is turned away with Vodka and zero
 * money; KillQuest stays set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalKillerFail0 : ConstructorTasks
{

	public TaskAdditionalKillerFail0()
	{
		NameTask = "Потерянная цель";
		TextTask = "Для деликатных поручений ты еще не подходишь. Мне нужны люди с хорошей подготовкой. Раздобудь себе подходящий для таких дел ствол и снарягу, а сейчас проваливай...";
		DescriptionTask = "Потеряна цель: ";
		RewardSubject = new Vodka();
		RewardMoney = 0;

		AdditionalTask = true;
		KillQuest = true;
	}


}
