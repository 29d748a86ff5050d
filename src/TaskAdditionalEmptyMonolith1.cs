/*
 * Builds the entry after the schemes are delivered, admitting the player to Monolith with a
 * standing duty to guard the Radar route.
 */
using UnityEngine;

public class TaskAdditionalEmptyMonolith1 : ConstructorTasks
{

	public TaskAdditionalEmptyMonolith1()
	{
		NameTask = "Братство Монолита";
		TextTask = "Слава Великому Монолиту, тебе удалось достать схемы! Теперь мы можем тебе доверять... Ты можешь оставаться в любом из наших лагерей, присоедитинся к любому нашему отряду! Настанет время и мы сможем позволить тебе отправиться к Нему...";
		DescriptionTask = "Оберегать путь к Радару, уничтожать отряды сталкеров";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		AdditionalTask = true;
		// Set false explicitly, unlike TaskAdditionalEmptyMonolith, which sets it true.
		SubjectQuest = false;
	}


}
