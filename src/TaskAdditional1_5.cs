/*
 * Builds a variant of the find-the-ЧН-leader task, placed at the warehouses camp, with zero money
 * and a NoneSub reward.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskAdditional1_5 : ConstructorTasks
{

	public TaskAdditional1_5()
	{
		NameTask = "Лагерь ЧН на складах";
		TextTask = "ЧН преследует наемников, к чему бы это. При удобном случае надо перекинуться парой словечек с Чистым Небом.";
		DescriptionTask = "Найти отряд Чистого неба и поговорить с лидером.";
		RewardSubject = new NoneSub();
		RewardMoney = 0;
		// The first CharacterD entry's suit icon becomes the image only when the list is
		// non-empty.
		if (Data.CharacterD.Count > 0)
		{
			ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
		}
	}


}
