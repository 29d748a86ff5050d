/*
 * Builds the Monolith recruitment task asking for the burner schemes, the item TaskBasic7 gives as
 * its SchemeOfBurner reward; zero money, a NoneSub reward, flagged AdditionalTask and
 * SubjectQuest.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditionalEmptyMonolith : ConstructorTasks
{

	public TaskAdditionalEmptyMonolith()
	{
		NameTask = "Принести Схемы Выжигателя";
		TextTask = "Великий Монолит призывает тебя, Сталкер! У тебя есть возможность послужить нашему братству! Тогда мы примем тебя, ты станешь одним из нас!... Согласен ли ты помочь нашему делу? Так вот, мы долго искали способ подключения выжигателя, но все было безуспешно, до тех пор, пока некий ''Механик'' не согласился оказать нам помощь. Операция была на последней стадии завершения, группа была на подходе к Радару, но неизвестный противник уничтожил бойцов отряда, а Механик исчез... Твоя задача - принести Схемы Выжигателя. Мы сможем включить его снова и сталкеры перестанут беспокоить нас и наши тайны... Если ты согласен, то братья окажут тебе помощь, мутанты не будут тебя атаковать, но твои старые друзья от тебя откажутся...";
		// Just a prefix ending in a space; the item to bring is not named in this class.
		DescriptionTask = "Принести ";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		SubjectQuest = true;
	}


}
