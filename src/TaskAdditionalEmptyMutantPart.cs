/*
 * Builds the scientists' task to bring a mutant body part, promising payment and better goods;
 * money is zero and the reward a NoneSub.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalEmptyMutantPart : ConstructorTasks
{

	public TaskAdditionalEmptyMutantPart()
	{
		NameTask = "Принести часть тела мутанта";
		TextTask = "Нам необходимо изучать причину мутаций живых существ в Зоне. Для этого мы собираем части тел мутантов. Необходимо принести часть тела мутанта. Оплата будет достойная. Кроме того, твоя репутация выростет, и мы сможем предложить тебе более интересные товары. До встречи.";
		// Ends with a dash and a space; no part is named here.
		DescriptionTask = "Добыть предмет - ";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		SubjectQuest = true;
	}


}
