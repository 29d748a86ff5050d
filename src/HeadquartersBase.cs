using UnityEngine;

/// <summary>
/// Sets up a Construction point on the Military map held by Свобода, with ControlInt and DealerInt
/// both 6. Its spawned marker is placed at GexLib[53].
/// </summary>
public class HeadquartersBase : ConstructorPoints {
	public HeadquartersBase() {
		CurMap = "Military" ;
		namePoint = "Штаб военной базы";
		pointTypes = PointTypes.Construction;
		pointControl = PointControl.Свобода;
		ControlInt = 6;
		DealerInt = 6;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [53];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
