/*
 * Builds the story step in which the speaker hands over the burner schemes and the player must
 * reach a safe place; no money.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskBasic7 : ConstructorTasks
{

	public TaskBasic7()
	{
		NameTask = "Брат";
		TextTask = "Привет, брат! Знаю, у тебя куча вопросов. Но ответь я могу, только на некоторые. Моя цель - окончательное уничтожение Выжигателя. Я добрался сюда, под предлогом его ремонта, по договоренности с Монолитом. Был почти у цели, но кто-то перебил отряды, южнее Радара и лабораторию запечатали. Добраться к оборудованию я не смог. У меня полная инструкция по ремонту Выжигателя и созданию его с нуля. Эта информация не должна попасть к Монолиту. Сохрани ее в безопасном месте. А сейчас выбираемся отсюда, здесь небезопастно... ";
		DescriptionTask = "Добраться до безопасного места.";
		RewardSubject = new NoneSub();
		// This assignment replaces the NoneSub one above, so the reward object left after
		// construction is a SchemeOfBurner.
		RewardSubject = new SchemeOfBurner();
		RewardMoney = 0;
		ImageTask = Resources.Load("Sprites/IconChar/Mehanik") as Texture2D;

	}


}
