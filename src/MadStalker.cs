using UnityEngine;

/// <summary>
/// Sets up an uncontrolled Construction point on the Military map with XRay 0. It instantiates the
/// point prefab, names it, and places it at GexLib[298].
/// </summary>
public class MadStalker : ConstructorPoints {
	public MadStalker() {
		CurMap = "Military" ;
		namePoint = "Хижина сумашедшего сталкера";
		pointTypes = PointTypes.Construction;
		pointControl = PointControl.None;
		ControlInt = 0;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [298];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
