using UnityEngine;

/// <summary>
/// Sets up an Anomaly point on the Radar map held by Мутанты, with XRay 3. It creates its marker
/// and positions it at GexLib[211]'s scene object.
/// </summary>
public class Ravine : ConstructorPoints {
	public Ravine() {
		CurMap = "Radar" ;
		namePoint = "Мертвый овраг";
		pointTypes = PointTypes.Anomaly;
		pointControl = PointControl.Мутанты;
		ControlInt = 9;
		DealerInt = 0;
		exchange = false;
		XRay = 3;
		curGexPoint = Gexa.GexLib [211];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
	}
}
