/*
 * Builds the step sending the player to the newcomers' village at the Cordon to ask about the last
 * user of the lost prototype; NamePointTask names that village.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskGlobalchemist1 : ConstructorTasks
{
	public TaskGlobalchemist1()
	{
		NameTask = "Информация на Кордоне";
		TextTask = "Последний кто видел и использовал утерянный прототип, был сталкером - одиночкой. Старый скряга на Кордоне просто обязан знать о нем хоть что-то... ";
		DescriptionTask = "Добраться до Деревни Новичков на Кардоне";
		RewardSubject = new NoneSub();
		RewardMoney = 0;
		ImageTask = Resources.Load("Sprites/IconChar/iconEcolog128") as Texture2D;
		NamePointTask = "Деревня новичков";
	}
}
