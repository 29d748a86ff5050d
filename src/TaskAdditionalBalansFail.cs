/*
 * Builds the failed-clearing entry that sends the player back to the client's base; reward item
 * and money are not assigned here.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalBalansFail : ConstructorTasks
{

	public TaskAdditionalBalansFail()
	{
		NameTask = "Провал задания группировки";
		TextTask = "Эк, ты, размазня! Пока ты раскачаешься, враги сами передохнут! В следующий раз, будь расторопней... И загляни к нам на базу, есть для тебя кое-что...";
		DescriptionTask = "Зайти на базу заказчика";
		
		AdditionalTask = true;
	}


}
