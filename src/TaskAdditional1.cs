/*
 * Builds the side task to find the ЧН squad and talk to its leader, with zero money and a NoneSub
 * reward.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditional1 : ConstructorTasks
{

	public TaskAdditional1()
	{
		NameTask = "Лагерь ЧН";
		TextTask = "ЧН преследует наемников, к чему бы это. При удобном случае надо перекинуться парой словечек с Чистым небом.";
		DescriptionTask = "Найти отряд Чистого неба и поговорить с лидером.";
		RewardSubject = new NoneSub();
		RewardMoney = 0;
		// If CharacterD is empty, ImageTask keeps whatever value the base constructor left.
		if (Data.CharacterD.Count > 0)
		{
			ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
		}
	}


}
