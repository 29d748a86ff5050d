using UnityEngine;

/// <summary>
/// Sets up a Field point on the Radar map held by Наемники, with XRay 2. It spawns the point marker
/// and places it where GexLib[279].NameGex's scene object stands.
/// </summary>
public class StonesRadar : ConstructorPoints {
	public StonesRadar() {
		CurMap = "Radar" ;
		namePoint = "Стоянка на камнях";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.Наемники;
		ControlInt = 5;
		DealerInt = 0;
		exchange = false;
		XRay = 2;
		curGexPoint = Gexa.GexLib [279];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
