/*
 * Configures a quest step with a portrait loaded from Resources, a zero money reward and an item
 * reward that ends up as PSYprototip.
 */
using UnityEngine;

public class TaskGlobalchemist8 : ConstructorTasks
{
	public TaskGlobalchemist8()
	{
		this.NameTask = "Обмен";
		this.TextTask = "Чего тебе? Наш командир погиб и задание провалено, возвратится на базу в Мертвый город мы не смогли... Прибор? Он поврежден и не представляет уже никакой ценности. Заберай его, если он тебе так необходим, но только верни ПДА командира...";
		this.DescriptionTask = "Вернуть ПДА и забрать ПСИ-шлем";
		this.RewardSubject = new NoneSub();
		this.RewardMoney = 0;
		this.ImageTask = (Resources.Load("Sprites/IconChar/iconCharMersenary128") as Texture2D);
		this.NamePointTask = "Старый завод";
		// Overrides the earlier NoneSub; only this last assignment to RewardSubject remains in
		// effect.
		this.RewardSubject = new PSYprototip();
	}
}
