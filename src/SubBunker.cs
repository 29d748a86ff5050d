using UnityEngine;

/// <summary>
/// Sets up a Construction point on the Radar map held by Зомби, both ints 10, with XRay 2. It uses
/// GexLib[578], the index guideToMilitary uses on Amber.
/// </summary>
public class SubBunker : ConstructorPoints {
	public SubBunker() {
		CurMap = "Radar" ;
		namePoint = "Вход в подземный бункер";
		pointTypes = PointTypes.Construction;
		pointControl = PointControl.Зомби;
		ControlInt = 10;
		DealerInt = 10;
		exchange = false;
		XRay = 2;
		curGexPoint = Gexa.GexLib [578];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
