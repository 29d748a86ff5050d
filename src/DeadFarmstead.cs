using UnityEngine;

/// <summary>
/// Sets up a Construction point on DeadCity held by Чистое_небо, with its marker at GexLib[582].
/// </summary>
public class DeadFarmstead : ConstructorPoints {
	public DeadFarmstead() {
		CurMap = "DeadCity" ;
		namePoint = "Мертвый хутор";
		pointTypes = PointTypes.Construction;
		pointControl = PointControl.Чистое_небо;
		ControlInt = 7;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [582];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
		// Adds a link to the RedForest map arriving at GexLib[29]; TrailRedForest also uses index
		// 582 for its own spot, but on the Military map.
		Teleport = "RedForest";
		TeleportName = " в Рыжий лес";
		TeleportGex = Gexa.GexLib [29];
	}
}
