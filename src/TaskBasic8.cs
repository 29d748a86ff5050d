/*
 * Builds the closing entry of the story, leaving free movement around the zone; RewardSubject is
 * not assigned and money is zero.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskBasic8 : ConstructorTasks
{

	public TaskBasic8()
	{
		NameTask = "Странник";
		TextTask = "Прости, брат. Я не закончил свое дело. До безопасного места ты доберешься и без меня. Я найду тебя сам, когда это будет возможно, а ты сохрани схемы Выжигателя. Не пытайся следовать за мной или искать меня. До встречи.";
		DescriptionTask = "Свободное перемещение по зоне. Конечный квест истории Странника.";
		RewardMoney = 0;
		// Same Mehanik sprite as TaskBasic7.
		ImageTask = Resources.Load("Sprites/IconChar/Mehanik") as Texture2D;

	}


}
