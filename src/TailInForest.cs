using UnityEngine;

/// <summary>
/// Sets up a Field point on the Amber map held by Бандиты (ControlInt 2, DealerInt 0). It spawns a
/// Prefabs/Point instance and positions it at GexLib[218].
/// </summary>
public class TailInForest : ConstructorPoints {
	public TailInForest() {
		CurMap = "Amber" ;
		namePoint = "Укрытие в лесу";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.Бандиты;
		ControlInt = 2;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [218];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
