/*
 * Configures one quest step with a title, dialogue, goal, map point, portrait from Resources, a
 * 50000 money reward and a NoneSub item reward.
 */
using UnityEngine;

public class TaskGlobalchemist10 : ConstructorTasks
{
	public TaskGlobalchemist10()
	{
		this.NameTask = "ПСИ-шлем на базе";
		this.TextTask = "Да, да? Это вы мой друг! Как продвигаются поиски? Вы нашли прототип! Да, действительно этот прибор помогает сопротивлятся ПСИ-излучению. Он уникален и в недобрых руках может доставить много бед и обитателям зоны, и сталкерам, и, в конце концов, науке. К сожалению прибор сильно поврежден и потребуется много времени на его востановление. В любом случае мы вам очень признательны. У вас есть время отдохнуть, набраться сил для будущих заданий.";
		this.DescriptionTask = "Свободное перемещение по зоне";
		this.RewardSubject = new NoneSub();
		this.RewardMoney = 50000;
		// Resources.Load gives null for a missing path and the cast gives null for a non-texture
		// asset, so ImageTask may be null.
		this.ImageTask = (Resources.Load("Sprites/IconChar/saharov128") as Texture2D);
		this.NamePointTask = "Бункер ученых";
	}
}
