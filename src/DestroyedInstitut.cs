using UnityEngine;

/// <summary>
/// Sets up a Construction point on the Radar map with no controller and XRay 3. It spawns a
/// Prefabs/Point marker named after the point at GexLib[563].
/// </summary>
public class DestroyedInstitut : ConstructorPoints {
	public DestroyedInstitut() {
		CurMap = "Radar" ;
		namePoint = "Разрушенный НИИ";
		pointTypes = PointTypes.Construction;
		pointControl = PointControl.None;
		ControlInt = 0;
		DealerInt = 0;
		exchange = false;
		XRay = 3;
		curGexPoint = Gexa.GexLib [563];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
