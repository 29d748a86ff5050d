/*
 * Builds the step in which the mercenary leader says the device went missing with a squad at the
 * Radar, and sets the Radar's southern checkpoint as the target point.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskGlobalchemist4 : ConstructorTasks
{

	public TaskGlobalchemist4()
	{
		NameTask = "К Радару";
		TextTask = "И что вам тут, медом помазано? Прибор ему подавай! Я выкупил это прибор за большие деньги. Он помогал моим бойцам при выполнении сложных заданий... До поры, до времени... Отряд, которому я его доверил пропал на Радаре. Больше я ничего не знаю. Проваливай...";
		DescriptionTask = "Двигаться на Радар";
		RewardSubject = new NoneSub();
		RewardMoney = 0;
		ImageTask = Resources.Load("Sprites/IconChar/Dushman") as Texture2D;
		NamePointTask = "Южный блокпост радара";
	}


}
