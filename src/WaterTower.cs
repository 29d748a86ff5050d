using UnityEngine;

/// <summary>
/// Sets up an uncontrolled Anomaly point on the Military map with XRay 0. It creates a
/// Prefabs/Point marker named after the point and places it at GexLib[422].
/// </summary>
public class WaterTower : ConstructorPoints {
	public WaterTower() {
		CurMap = "Military" ;
		namePoint = "Водонапорная башня";
		pointTypes = PointTypes.Anomaly;
		pointControl = PointControl.None;
		ControlInt = 0;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [422];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
