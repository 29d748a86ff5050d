using UnityEngine;

/// <summary>
/// Sets up an uncontrolled Construction point on the Amber map with XRay 1, placing its marker at
/// GexLib[2].
/// </summary>
public class FromAmberToAgroprom : ConstructorPoints {
	public FromAmberToAgroprom() {
		CurMap = "Amber" ;
		namePoint = "Переход к НИИ Агропром";
		pointTypes = PointTypes.Construction;
		pointControl = PointControl.None;
		ControlInt = 0;
		DealerInt = 0;
		exchange = false;
		XRay = 1;
		curGexPoint = Gexa.GexLib [2];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
		// Sets the exit to the Agroprom map; the arrival entry is GexLib[587], and TeleportName is
		// a suffix beginning with a space.
		Teleport = "Agroprom";
		TeleportName = " к НИИ Агропром";
		TeleportGex = Gexa.GexLib [587];
	}
}
