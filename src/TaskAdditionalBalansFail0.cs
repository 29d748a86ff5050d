/*
 * Builds the consolation entry for a failed clearing, giving Vodka; RewardMoney is not assigned,
 * so it keeps the base constructor's value.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalBalansFail0 : ConstructorTasks
{

	public TaskAdditionalBalansFail0()
	{
		NameTask = "Не оказанная помощь...";
		TextTask = "Осмотрись, поменяй оружие, прокачай экипировку, может тогда ты сможешь нам помочь. Держи вот, для поднятия настроения...";
		DescriptionTask = "...";
		RewardSubject = new Vodka();

		AdditionalTask = true;
	}


}
