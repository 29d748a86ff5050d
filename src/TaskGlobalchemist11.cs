/*
 * Configures a quest step with its text, description and map point, a zero money reward and a
 * NoneSub item reward; no ImageTask is assigned here.
 */
using UnityEngine;

public class TaskGlobalchemist11 : ConstructorTasks
{
	public TaskGlobalchemist11()
	{
		this.NameTask = "Личное время";
		this.TextTask = "Прибор в безопасности, профессор его востановит или сделает аналог по его образцу. Думаю не за горами то время, когда мутанты с ПСИ-способностями не будут доставлять столько хлопот. Придет время и мы соберем отряд для глубокого похода в зону, с таким-то оборудованием!...";
		this.DescriptionTask = "Свободное перемещение по зоне. Конечный квест истории Химика.";
		this.RewardSubject = new NoneSub();
		this.RewardMoney = 0;
		this.NamePointTask = "Бункер ученых";
	}
}
