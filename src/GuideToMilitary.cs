using UnityEngine;

/// <summary>
/// Sets up an uncontrolled Field point on the Amber map; the class name starts lowercase, unlike
/// the file name. Its marker is placed at GexLib[578].
/// </summary>
public class guideToMilitary : ConstructorPoints {
	public guideToMilitary() {
		CurMap = "Amber" ;
		namePoint = "Проводник к военным складам";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.None;
		ControlInt = 0;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [578];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
		// Points to the Military map at GexLib[300], the spot of GuideToAmber, which links back
		// here.
		Teleport = "Military";
		TeleportName = " к военным складам";
		TeleportGex = Gexa.GexLib [300];
	}
}
