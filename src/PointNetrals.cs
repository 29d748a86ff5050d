using UnityEngine;

/// <summary>
/// Sets up a Construction point on the Military map held by Одиночки, with ControlInt and DealerInt
/// both 1. It spawns its marker at the object named by GexLib[303].
/// </summary>
public class PointNetrals : ConstructorPoints {
	public PointNetrals() {
		CurMap = "Military" ;
		namePoint = "Укрепточка нетралов";
		pointTypes = PointTypes.Construction;
		pointControl = PointControl.Одиночки;
		ControlInt = 1;
		DealerInt = 1;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [303];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
