/*
 * Builds the report-delivered entry paying 2000 money with a NoneSub reward; unlike
 * TaskAdditionalScoutReport it assigns no flags, so they keep base-constructor values.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalScoutReport0 : ConstructorTasks
{

	public TaskAdditionalScoutReport0()
	{
		NameTask = "Отчет разведчиков";
		TextTask = "Печально. Ребятки сделали свое дело, но заплатили за это своими жизнями... Спасибо тебе за помощь, сталкер. Я доложил командованию о твоей помощи и теперь наши бойцы перестануть тебя атаковать. Заглядывай к нам, может быть еще найдется для тебя работенка. Может со временем ты станешь Военным Сталкером...";
		DescriptionTask = "...";
		RewardSubject = new NoneSub();
		RewardMoney = 2000;
	}
}
