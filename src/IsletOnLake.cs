using UnityEngine;

/// <summary>
/// Sets up an Anomaly point on the Amber map held by Мутанты, with XRay 2. It spawns its marker and
/// places it at the object named by GexLib[104].
/// </summary>
public class IsletOnLake : ConstructorPoints {
	public IsletOnLake() {
		CurMap = "Amber" ;
		namePoint = "Островок на высохшем озере";
		pointTypes = PointTypes.Anomaly;
		pointControl = PointControl.Мутанты;
		ControlInt = 9;
		DealerInt = 0;
		exchange = false;
		XRay = 2;
		curGexPoint = Gexa.GexLib [104];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
