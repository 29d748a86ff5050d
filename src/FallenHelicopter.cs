using UnityEngine;

/// <summary>
/// Sets up an uncontrolled Anomaly point on the Military map with XRay 0. It instantiates the point
/// prefab, renames it, and moves it to GexLib[512]'s scene object.
/// </summary>
public class FallenHelicopter : ConstructorPoints {
	public FallenHelicopter() {
		CurMap = "Military" ;
		namePoint = "Упавший вертолет";
		pointTypes = PointTypes.Anomaly;
		pointControl = PointControl.None;
		ControlInt = 0;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [512];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
