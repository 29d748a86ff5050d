/*
 * Sets up the Anomaly point on the DeadCity map. It fills the inherited ConstructorPoints fields,
 * spawns a Prefabs/Point copy named after the point, and moves it onto the scene object named by
 * GexLib[159].NameGex.
 */
using UnityEngine;

public class AnomalyDesert : ConstructorPoints {
	public AnomalyDesert() {
		CurMap = "DeadCity" ;
		namePoint = "Аномалия Пустыня";
		pointTypes = PointTypes.Anomaly;
		pointControl = PointControl.None;
		ControlInt = 0;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [159];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
