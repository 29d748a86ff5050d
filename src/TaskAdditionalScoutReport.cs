/*
 * Builds the military task to find the missing scout squad at the Radar and bring back its report;
 * zero money, NoneSub reward, AdditionalTask and SubjectQuest set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalScoutReport : ConstructorTasks
{

	public TaskAdditionalScoutReport()
	{
		NameTask = "Найти отряд разведчиков";
		TextTask = "Командование отправила группу разведчиков на Радар, после последнего выброса они перестали выходить на связь. Задача отрада: составить подробный отчет о численности противника на Радаре, его расположении... Твоя задача: найти пропавший отряд разведчиков, живыми или мертвыми, и доставить доклад на нашу точку. Если ты согласишься, мои люди перестанут тебя атаковать. Выполняй поручение или проваливай!";
		// A bare prefix; the report item is not named here.
		DescriptionTask = "Принести ";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		SubjectQuest = true;
	}


}
