using UnityEngine;

/// <summary>
/// Sets up a Construction point on the Amber map held by Зомби. ControlInt is 10 but DealerInt is
/// 9, so the two can differ. The marker sits at GexLib[391].
/// </summary>
public class KPPAmber : ConstructorPoints {
	public KPPAmber() {
		CurMap = "Amber" ;
		namePoint = "Заводской КПП";
		pointTypes = PointTypes.Construction;
		pointControl = PointControl.Зомби;
		ControlInt = 10;
		DealerInt = 9;
		exchange = false;
		XRay = 2;
		curGexPoint = Gexa.GexLib [391];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
