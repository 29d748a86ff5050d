using UnityEngine;

/// <summary>
/// Sets up a Construction point on DeadCity held by Бандиты, with ControlInt and DealerInt both 2.
/// It spawns its marker and places it at GexLib[184].
/// </summary>
public class ShopPromtovari : ConstructorPoints {
	public ShopPromtovari() {
		CurMap = "DeadCity" ;
		namePoint = "Магазин промтовары";
		pointTypes = PointTypes.Construction;
		pointControl = PointControl.Бандиты;
		ControlInt = 2;
		DealerInt = 2;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [184];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
