/*
 * Builds the weapons-delivered entry paying 5000 money with a NoneSub reward and empty
 * description, keeping both flags of the request entry.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalFindWeaponBox0 : ConstructorTasks
{

	public TaskAdditionalFindWeaponBox0()
	{
		NameTask = "Братва вооружена";
		TextTask = "Да ты в почете, братуха! Теперь мы сталкеров, как куропаток постреляем!... Давай к нам, если Бугор одобрит? Серьезные дела ворочить сможем. И работенка посерьезней появится может.";
		DescriptionTask = string.Empty;
		RewardSubject = new NoneSub();
		RewardMoney = 5000;
		
		AdditionalTask = true;
		SubjectQuest = true;
	}


}
