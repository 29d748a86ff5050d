/*
 * Builds the ЧН thank-you task that points the player to the warehouses to collect the reward.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditional4 : ConstructorTasks
{

	public TaskAdditional4()
	{
		NameTask = "Награда ЧН";
		TextTask = "Спасибо, Братуха! У Чистого Неба всегда для тебя найдется кусок хлеба, теплый ночлег и веселая компания... Забеги на Тихий хутор на Складах, там тебя дожидается твое вознаграждение.";
		ImageTask = Resources.Load("Sprites/IconChar/iconCharChN_2_128") as Texture2D;
		// DescriptionTask and RewardSubject are not assigned, so they keep the base constructor's
		// values.
		RewardMoney = 0;
	}


}
