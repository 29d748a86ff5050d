/*
 * Configures a quest step with its text, description and map point, no money, and an item reward
 * that ends up as PDAOfMercenary.
 */
using UnityEngine;

public class TaskGlobalchemist7 : ConstructorTasks
{
	public TaskGlobalchemist7()
	{
		this.NameTask = "ПДА отряда наемников";
		this.TextTask = "Здесь видимо был нешуточный бой! Мутанты растащили остатки трупов, но вещи нетронуты... Удача мне улыбнулась, ПДА командира отряда наемников! Файлы конечно же закодированы, но помечена точка: Старый завод в Темной долине.";
		this.DescriptionTask = "Добраться до точки Старый завод в Темной долине";
		this.RewardSubject = new NoneSub();
		this.RewardMoney = 0;
		this.NamePointTask = "Старый завод";
		// This later assignment replaces the NoneSub set above, so PDAOfMercenary is the reward
		// left on the object.
		this.RewardSubject = new PDAOfMercenary();
	}
}
