/*
 * Builds the task to deliver a weapon crate from a stash at the army warehouses, with zero money,
 * a NoneSub reward and AdditionalTask and SubjectQuest set.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalFindWeaponBox : ConstructorTasks
{

	public TaskAdditionalFindWeaponBox()
	{
		NameTask = "Доставить партию оружия";
		TextTask = "Бугор решил покончить со сталкерами на нашей территории, но для этого нам необходимо подходящее оружие. Где-то на армейских складах, имеется схрон Свободы, там куча дробовиков, как раз нам подходящих. Если доставишь ящик с оружием, то и деньгами не обидим и авторитет твой поднимется...";
		DescriptionTask = "Принести ";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		SubjectQuest = true;
	}


}
