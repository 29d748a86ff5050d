using UnityEngine;

/// <summary>
/// Sets up an uncontrolled Anomaly point on the Amber map with XRay 2. It spawns the shared point
/// prefab and positions it at the object named by GexLib[403].
/// </summary>
public class FactoryAmber : ConstructorPoints {
	public FactoryAmber() {
		CurMap = "Amber" ;
		namePoint = "Завод Янтарь";
		pointTypes = PointTypes.Anomaly;
		pointControl = PointControl.None;
		ControlInt = 0;
		DealerInt = 0;
		exchange = false;
		XRay = 2;
		curGexPoint = Gexa.GexLib [403];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
