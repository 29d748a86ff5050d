/*
 * Builds the step to search the Radar for the missing squad, with zero money, a NoneSub reward and
 * a target point; ImageTask is not assigned here.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskGlobalchemist6 : ConstructorTasks
{

	public TaskGlobalchemist6()
	{
		NameTask = "Снова наемники";
		TextTask = "Радар, во всей зоне надо еще поискать местечко опаснее... И где тут найти пропавший отряд. Придется обходить все точки и обыскивать каждый камень... Эх знать бы что они тут делали и место бы отыскалось быстрее.";
		DescriptionTask = "Отыскать на Радаре пропавший отряд";
		RewardSubject = new NoneSub();
		RewardMoney = 0;
		NamePointTask = "Стоянка на камнях";
	}


}
