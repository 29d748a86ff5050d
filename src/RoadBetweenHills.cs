using UnityEngine;

/// <summary>
/// Sets up a Field point on the Military map held by Долг, with its marker placed at GexLib[180].
/// </summary>
public class RoadBetweenHills : ConstructorPoints {
	public RoadBetweenHills() {
		CurMap = "Military" ;
		namePoint = "Дорога между холмами";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.Долг;
		ControlInt = 4;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [180];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
		// Adds an exit to the Bar map, arriving at GexLib[560], with the suffix shown after the
		// point's name.
		Teleport = "Bar";
		TeleportName = " к Бару";
		TeleportGex = Gexa.GexLib [560];
	}
}
