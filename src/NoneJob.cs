/*
 * Builds the no-work task entry, with zero money and a NoneSub reward.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class NoneJob : ConstructorTasks
{

	public NoneJob()
	{
		NameTask = "Работы пока нет";
		TextTask = "Извиняй, работы пока нет.";
		DescriptionTask = "...";
		RewardSubject = new NoneSub();
		RewardMoney = 0;

		// The current point's ControlInt picks the dealer in Data.Dealers whose portrait becomes
		// the image.
		ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;

		AdditionalTask = true;
	}


}
