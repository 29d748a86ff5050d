/*
 * Configures a quest step with its text, description and map point, a zero money reward and a
 * NoneSub item reward.
 */
using UnityEngine;

public class TaskGlobalchemist9 : ConstructorTasks
{
	public TaskGlobalchemist9()
	{
		this.NameTask = "Возвращение прототипа";
		this.TextTask = "Ну что же, исправен он или нет, это уже дело профессора. Гланое, что прибор найден, теперь мое дело доставить его в бункер на Янтаре.";
		this.DescriptionTask = "Доставить прототип профессору";
		this.RewardSubject = new NoneSub();
		this.RewardMoney = 0;
		this.NamePointTask = "Бункер ученых";
	}
}
