using UnityEngine;

/// <summary>
/// Sets up an uncontrolled Construction point on the Military map, with its marker placed at
/// GexLib[300].
/// </summary>
public class GuideToAmber : ConstructorPoints {
	public GuideToAmber() {
		CurMap = "Military" ;
		namePoint = "Проводник к Янтарю";
		pointTypes = PointTypes.Construction;
		pointControl = PointControl.None;
		ControlInt = 0;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [300];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
		// Leads to Amber at GexLib[578], where guideToMilitary sits; that point links back to
		// index 300, so the two form a pair.
		Teleport = "Amber";
		TeleportName = " к Янтарю";
		TeleportGex = Gexa.GexLib [578];
	}
}
