/*
 * Builds the story task sending the player to the Radar, with zero money, a NoneSub reward, a
 * target point name and MapName set to Radar.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskBasic6 : ConstructorTasks
{

	public TaskBasic6()
	{
		NameTask = "Радар";
		TextTask = "Привет, Странник! Сколько лет, сколько зим... Слышал ты завел тесную дружбу с Долгом? Чего тебе нужно? ... Выжигатель?!... Включить? Ну дела! Ни догнать, ни остановить мы его уже не сможем - барьер отбил отряд Монолита. Ты можешь попробывать протиснуться в одиночку. Бывай.";
		DescriptionTask = "Пробраться на Радар.";
		RewardSubject = new NoneSub();
		RewardMoney = 0;
		// Loaded from Resources; null if the asset is missing or not a Texture2D.
		ImageTask = Resources.Load("Sprites/IconChar/LiderFreedom") as Texture2D;

		NamePointTask = "База выжигателя";

		MapName = "Radar";

	}


}
