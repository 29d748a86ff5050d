/*
 * Sets up an Anomaly point on the Radar map with XRay 2 and no controlling side. It spawns the
 * Prefabs/Point marker and moves it to the scene object named by GexLib[124].
 */
using UnityEngine;

public class AnomalyRadar : ConstructorPoints {
	public AnomalyRadar() {
		CurMap = "Radar" ;
		namePoint = "Аномалии";
		pointTypes = PointTypes.Anomaly;
		pointControl = PointControl.None;
		ControlInt = 0;
		DealerInt = 0;
		exchange = false;
		XRay = 2;
		curGexPoint = Gexa.GexLib [124];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
