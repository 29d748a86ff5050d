using UnityEngine;

/// <summary>
/// Sets up the Construction point on the Amber map held by Ученые, with ControlInt and DealerInt
/// both 11. It spawns a Prefabs/Point marker and places it at GexLib[69].
/// </summary>
public class BunkerOfScientists : ConstructorPoints {
	public BunkerOfScientists() {
		CurMap = "Amber" ;
		namePoint = "Бункер ученых";
		pointTypes = PointTypes.Construction;
		pointControl = PointControl.Ученые;
		ControlInt = 11;
		DealerInt = 11;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [69];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
