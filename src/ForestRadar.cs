using UnityEngine;

/// <summary>
/// Sets up a Field point on the Radar map held by Чистое_небо, with XRay 2. It creates a
/// Prefabs/Point instance named after the point and moves it to GexLib[26].
/// </summary>
public class ForestRadar : ConstructorPoints {
	public ForestRadar() {
		CurMap = "Radar" ;
		namePoint = "Лесной привал";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.Чистое_небо;
		ControlInt = 7;
		DealerInt = 0;
		exchange = false;
		XRay = 2;
		curGexPoint = Gexa.GexLib [26];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
