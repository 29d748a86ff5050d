/*
 * Builds the step in which a former companion of the stalker points the player to the mercenary
 * leader in the Dead City, said to hold a psi-resistance device; NamePointTask names the target
 * building.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
public class TaskGlobalchemist3 : ConstructorTasks
{

	public TaskGlobalchemist3()
	{
		NameTask = "Наемники";
		TextTask = "Привет, сталер. Славные тогда были денечки! Я прорывался в центр Припяти вместе с этим сталкером... Ему зачем-то было необходимо попасть к ЧАЭС. Вместе мы дошли практически до стадиона. Там мы нарвались на засаду бойцов Монолита и наши пути разошлись... Больше я его не видел. Мои бойцы поговаривали, что у главаря наемников в Мертвом городе появился какой-то прибор, который помогает сопротивлсятся ПСИ-излучению, может быть это то, что ты ищешь? Удачи тебе, ...";
		DescriptionTask = "Добраться до базы наемников в Мертвом городе";
		RewardSubject = new NoneSub();
		RewardMoney = 0;
		// Null if the sprite is missing or not a Texture2D.
		ImageTask = Resources.Load("Sprites/IconChar/iconCharPC596_128") as Texture2D;
		NamePointTask = "Горком КПСС";
	}


}
