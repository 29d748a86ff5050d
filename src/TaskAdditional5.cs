/*
 * Builds the ЧН farewell task that pays 2000 money plus an LR300ML; DescriptionTask is left at the
 * base constructor's value.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditional5 : ConstructorTasks
{

	public TaskAdditional5()
	{
		NameTask = "Бывай, ЧН";
		TextTask = "Спасибо, Сталкер! Выручил моих бойцов! Без твоей помощи, они бы не вернулись... Заглядывай к нам почаще, здесь тебе всегда рады!";
		ImageTask = Resources.Load("Sprites/IconChar/iconCharChN_2_128") as Texture2D;
		RewardSubject = new LR300ML();
		RewardMoney = 2000;
	}


}
