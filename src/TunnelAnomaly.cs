using UnityEngine;

/// <summary>
/// Sets up an uncontrolled Anomaly point on the Amber map with XRay 2. It spawns its marker and
/// moves it to the scene object named by GexLib[134].NameGex.
/// </summary>
public class TunnelAnomaly : ConstructorPoints {
	public TunnelAnomaly() {
		CurMap = "Amber" ;
		namePoint = "Тунель с аномалиями";
		pointTypes = PointTypes.Anomaly;
		pointControl = PointControl.None;
		ControlInt = 0;
		DealerInt = 0;
		exchange = false;
		XRay = 2;
		curGexPoint = Gexa.GexLib [134];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
