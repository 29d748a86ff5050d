/*
 * Builds the task to bring a crate of dynamite, which the text says can be sought at the military;
 * zero money, a NoneSub reward, AdditionalTask and SubjectQuest set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalFindDinamit : ConstructorTasks
{

	public TaskAdditionalFindDinamit()
	{
		NameTask = "Найти динамит";
		TextTask = "В общем, сталкерня по Зоне шастает, как пчёлы по лугу. Поприжали братву. Ни товар сбыть, ни порядочным разбоем разжиться... Бугор порешил, на корню весь муравейник уничтожить. С тебя, значит ящик динамита, а всю грязную работу мы сами сделаем. Коли доставишь нам груз, так ты в почете. Ну а пока товара нет, не ровен час, ребятки и пошалить могут, не зевай! А поискать его можно у военных...";
		// Prefix with a trailing space only.
		DescriptionTask = "Принести ";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		SubjectQuest = true;
	}


}
