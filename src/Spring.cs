using UnityEngine;

/// <summary>
/// Sets up a Field point on DeadCity held by Мутанты (ControlInt 9). It instantiates the shared
/// prefab and moves it to the object named by GexLib[488].
/// </summary>
public class Spring : ConstructorPoints {
	public Spring() {
		CurMap = "DeadCity" ;
		namePoint = "Родник";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.Мутанты;
		ControlInt = 9;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [488];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
