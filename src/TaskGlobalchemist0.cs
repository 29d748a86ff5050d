/*
 * Builds the task to find the lost psi-helmet or news of it for a professor, with zero money and a
 * NoneSub reward; unlike TaskGlobalchemist1 to 4 and 6, it assigns no NamePointTask.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskGlobalchemist0 : ConstructorTasks
{
	public TaskGlobalchemist0()
	{
		NameTask = "Найти утерянный прибор";
		TextTask = "А мутанты то на Янтаре совсем озверели! Зомбированные толпами по озеру бродят и выбросы через день! Зона и так местечко не спокойное, а в последнее время и шагу ступить без приключений не ступишь. Но работу останавливать нельзя ни на минуту. Необходимо отыскать и доставить профессору утерянный прибор. На уго поиски его уже отпраляли и военных, и наемников, и сталкеров... Что же в нем такого ценного?";
		DescriptionTask = "Найти утерянный ПСИ-шлем или информацию о нем.";
		RewardSubject = new NoneSub();
		RewardMoney = 0;
		// Same icon as TaskGlobalchemist1.
		ImageTask = Resources.Load("Sprites/IconChar/iconEcolog128") as Texture2D;
	}
}
