using UnityEngine;

/// <summary>
/// Sets up a Field point on the Amber map held by Чистое_небо with XRay 1; its marker sits at
/// GexLib[39].
/// </summary>
public class RoadFromWildTerritory : ConstructorPoints {
	public RoadFromWildTerritory() {
		CurMap = "Amber" ;
		namePoint = "Дорога через дикую территорию";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.Чистое_небо;
		ControlInt = 7;
		DealerInt = 0;
		exchange = false;
		XRay = 1;
		curGexPoint = Gexa.GexLib [39];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
		// Exits to the Bar map but uses arrival entry GexLib[300], the same index GuideToAmber
		// occupies on the Military map.
		Teleport = "Bar";
		TeleportName = " к бару";
		TeleportGex = Gexa.GexLib [300];
	}
}
