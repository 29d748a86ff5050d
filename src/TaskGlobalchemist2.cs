/*
 * Builds the step in which a trader at the Cordon remembers the stalker and sends the player to
 * the Bar at the Долг base; NamePointTask holds that base's name.
 */
using UnityEngine;
// ReSharper disable once CheckNamespace
public class TaskGlobalchemist2 : ConstructorTasks
{
	public TaskGlobalchemist2()
	{
		NameTask = "Информация в Баре";
		TextTask = "Ну, Здорово! Я помню интересующего тебя сталкера. Он работал на меня какое-то время. Насколько я слышал, он ушел глубоко в зону... Ух и шум тогда понялся! Я не знаю что с ним случилось, может Зона его поглотила... Направляйся в Бар на базу Долга, там еще остались сталкеры, знавшие его лично. У них ты найдешь больше информации о нем,  может и о своем чудо-приборе что узнаешь. Бывай...";
		DescriptionTask = "Собрать информацию у сталкеров в Баре, на базе Долга";
		RewardSubject = new NoneSub();
		RewardMoney = 0;
		// Uses the Sidor128 sprite instead of the icon of TaskGlobalchemist0 and 1.
		ImageTask = Resources.Load("Sprites/IconChar/Sidor128") as Texture2D;
		NamePointTask = "База Долга";
	}
}
