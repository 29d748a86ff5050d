using UnityEngine;

/// <summary>
/// Sets up a Construction point on the Military map held by Чистое_небо, with ControlInt and
/// DealerInt both 7. It spawns a Prefabs/Point copy and moves it to GexLib[144].
/// </summary>
public class QuietCountryside : ConstructorPoints {
	public QuietCountryside() {
		CurMap = "Military" ;
		namePoint = "Тихий хутор";
		pointTypes = PointTypes.Construction;
		pointControl = PointControl.Чистое_небо;
		ControlInt = 7;
		DealerInt = 7;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [144];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
