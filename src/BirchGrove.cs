using UnityEngine;

/// <summary>
/// Sets up a Field point on DeadCity controlled by Одиночки (ControlInt 1). It spawns its marker
/// and, because position is read from curGexPoint, must assign GexLib[416] before the Find call.
/// </summary>
public class BirchGrove : ConstructorPoints {
	public BirchGrove() {
		CurMap = "DeadCity" ;
		namePoint = "Березовая роща";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.Одиночки;
		ControlInt = 1;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [416];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
