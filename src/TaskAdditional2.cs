/*
 * Builds the ЧН squad dialogue task that sends the player to meet ЧН fighters at the Radar,
 * rewarding a Bint and no money.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditional2 : ConstructorTasks
{

	public TaskAdditional2()
	{
		NameTask = "Отряд ЧН";
		TextTask = "Привет, Сталкер! Отряд наемников?... Ну,... в общем,... было у нас задание из штаба, уничтожить эту группу. Что, по чем не знаю. Мое дело приказы выполнять. Тем более, что мы их не догнали. Да и вообще, знаешь ли, с наемниками, в последнее время, мы не очень то дружим... Механик? Нет не слышали. Из новостей вот еще что: - отряды Монолита в последнее время оживились. Разведку к Радару направили, но от нее пока ни слуха, ни духа. Если будешь в тех местах, передай, чтобы на связь вышли. Удачи тебе, сталкер.";
		DescriptionTask = "Встретиться с бойцами Чистого Неба на Радаре.";
		RewardSubject = new Bint();
		RewardMoney = 0;
		// Resources.Load returns null for a missing path, and the as cast gives null for a
		// non-Texture2D asset, so ImageTask can end up null.
		ImageTask = Resources.Load("Sprites/IconChar/iconCharChN_1_128") as Texture2D;
	}


}
