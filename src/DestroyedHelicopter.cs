using UnityEngine;

/// <summary>
/// Sets up an Anomaly point on the Radar map with XRay 2 and no controller. It spawns its marker
/// and moves it to the scene object named by GexLib[454].NameGex.
/// </summary>
public class DestroyedHelicopter : ConstructorPoints {
	public DestroyedHelicopter() {
		CurMap = "Radar" ;
		namePoint = "Сбитый вертолет";
		pointTypes = PointTypes.Anomaly;
		pointControl = PointControl.None;
		ControlInt = 0;
		DealerInt = 0;
		exchange = false;
		XRay = 2;
		curGexPoint = Gexa.GexLib [454];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
