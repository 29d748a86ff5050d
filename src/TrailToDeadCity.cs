using UnityEngine;

/// <summary>
/// Sets up a Field point on the Amber map held by Наемники, with its marker placed at GexLib[600].
/// </summary>
public class TrailToDeadCity : ConstructorPoints {
	public TrailToDeadCity() {
		CurMap = "Amber" ;
		namePoint = "Тайная тропа в мертвый город";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.Наемники;
		ControlInt = 5;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [600];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
		// Links to DeadCity, arriving at GexLib[8]; the suffix text is shown after the point's
		// name, so it starts with a space.
		Teleport = "DeadCity";
		TeleportName = " в Мертвый город";
		TeleportGex = Gexa.GexLib [8];
	}
}
