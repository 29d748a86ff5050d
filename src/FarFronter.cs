using UnityEngine;

/// <summary>
/// Sets up a Field point on the Amber map held by Одиночки (ControlInt 1, DealerInt 0). It spawns
/// its marker and places it at GexLib[493].
/// </summary>
public class FarFronter : ConstructorPoints {
	public FarFronter() {
		CurMap = "Amber" ;
		namePoint = "Дальний рубеж";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.Одиночки;
		ControlInt = 1;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [493];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
