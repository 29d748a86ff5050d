using UnityEngine;

/// <summary>
/// Sets up an uncontrolled Field point on the Radar map, with its marker at GexLib[39].
/// </summary>
public class SouthBlockpostRadar : ConstructorPoints {
	public SouthBlockpostRadar() {
		CurMap = "Radar" ;
		namePoint = "Южный блокпост радара";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.None;
		ControlInt = 0;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [39];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
		// Links to the Military map at GexLib[558], where BarrierMonolith sits; that point links
		// back to index 39 on Radar.
		Teleport = "Military";
		TeleportName = " к военным складам";
		TeleportGex = Gexa.GexLib [558];
	}
}
