/*
 * Builds the Monolith task to fetch a decoder, last traced near the lake, so a sealed lab door can
 * be opened; zero money, AdditionalTask and SubjectQuest set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalDecoderMonolith : ConstructorTasks
{

	public TaskAdditionalDecoderMonolith()
	{
		NameTask = "Принести Декодер";
		TextTask = "Привет брат! Наши дела продвигаются неплохо. Сталкеров на подступах Радара стало меньше. Однако много еще надо сделать. Наши разведчики в глубинах лаборатории наткнулись на дверь, открыть или взорвать которую не получится. Документация описывает способ взлома двери, однако необходим декодер. Подобный декодер был похищен из лаборатории О-Сознания. Последние следы прибора терялись в районе озера янтарь. Твоя задача найти прибор и доставить его сюда, во имя Великого Монолита!";
		// A bare prefix with a trailing space; no item name is set in this class.
		DescriptionTask = "Принести ";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		SubjectQuest = true;
	}


}
