using UnityEngine;

/// <summary>
/// Sets up a Field point on the Military map held by Мутанты (ControlInt 9). It spawns the
/// Prefabs/Point marker and moves it onto GexLib[350]'s scene object.
/// </summary>
public class HaltOnPlates : ConstructorPoints {
	public HaltOnPlates() {
		CurMap = "Military" ;
		namePoint = "Привал на плитах";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.Мутанты;
		ControlInt = 9;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [350];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
