/*
 * Builds the fire-support task in which a pinned-down squad asks the player to destroy the
 * mercenary squad east of it, for an AptechkaNeo and no money.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditional3 : ConstructorTasks
{

	public TaskAdditional3()
	{
		NameTask = "Огневая поддержка";
		TextTask = "О как! Ты кто еще такой? Откуда еще взялся? ... Вольный сталкер говоришь? У нас тут проблемки небольшие... Бойцы Монолита и так спокойствием не отличались, а тут вообще озверели... Восточнее нас отряд наемников стоит, шмаляют во все стороны, без разбору. Помощь запросить тоже не могу, кто-то канал глушит. В общем, обложили нас плотно. Такие дела... Нам бы наемников выбить, а там и путь складам, и к базе Монолита откроется. Глядишь, и подмога подоспеет. Подсоби наемников размазать? Сами они от радиации к праотцам отправятся или ты им поможешь, неважно. Мы уж в долгу не останемся?";
		DescriptionTask = "Уничтожить отряд наемников.";
		RewardSubject = new AptechkaNeo();
		RewardMoney = 0;
		// TaskAdditional4 and TaskAdditional5 load this same icon path, so moving or renaming that
		// sprite affects all three.
		ImageTask = Resources.Load("Sprites/IconChar/iconCharChN_2_128") as Texture2D;
	}


}
