using UnityEngine;

/// <summary>
/// Sets up a Construction point on the Radar map held by Монолит, with ControlInt and DealerInt
/// both 8. Its Prefabs/Point marker is placed at the scene object named by GexLib[460].NameGex.
/// </summary>
public class BaseRadar : ConstructorPoints {
	public BaseRadar() {
		CurMap = "Radar" ;
		namePoint = "База выжигателя";
		pointTypes = PointTypes.Construction;
		pointControl = PointControl.Монолит;
		ControlInt = 8;
		DealerInt = 8;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [460];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
