using UnityEngine;

/// <summary>
/// Sets up a Field point on the Military map held by Зомби (ControlInt 10). If no active object
/// matches GexLib[293].NameGex, Find returns null and the position line throws.
/// </summary>
public class IntersectionRoad : ConstructorPoints {
	public IntersectionRoad() {
		CurMap = "Military" ;
		namePoint = "Перекресток";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.Зомби;
		ControlInt = 10;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [293];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
