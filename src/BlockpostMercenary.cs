using UnityEngine;

/// <summary>
/// Sets up a Field point on the Military map held by Наемники, placing its spawned marker at
/// GexLib[500].
/// </summary>
public class BlockpostMercenary : ConstructorPoints {
	public BlockpostMercenary() {
		CurMap = "Military" ;
		namePoint = "Блокпост наемников";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.Наемники;
		ControlInt = 5;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [500];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
		// Unlike points without these three fields, this one also names a DeadCity destination,
		// its display suffix and the arrival entry GexLib[578].
		Teleport = "DeadCity";
		TeleportName = " в мертвый город";
		TeleportGex = Gexa.GexLib [578];
	}
}
