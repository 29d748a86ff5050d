using UnityEngine;

/// <summary>
/// Sets up a Construction point on DeadCity held by Зомби, where DealerInt 11 differs from
/// ControlInt 10. It spawns its marker and places it at GexLib[154].
/// </summary>
public class ZombiePark : ConstructorPoints {
	public ZombiePark() {
		CurMap = "DeadCity" ;
		namePoint = "Квартал зомби";
		pointTypes = PointTypes.Construction;
		pointControl = PointControl.Зомби;
		ControlInt = 10;
		DealerInt = 11;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [154];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
