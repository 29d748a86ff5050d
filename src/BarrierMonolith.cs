/*
 * Sets up a Field point on the Military map held by Монолит, then spawns and positions its marker
 * at GexLib[558].
 */
using UnityEngine;

public class BarrierMonolith : ConstructorPoints {
	public BarrierMonolith() {
		CurMap = "Military" ;
		namePoint = "Барьер монолита";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.Монолит;
		ControlInt = 8;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [558];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
		// Links to the Radar map at GexLib[39]; SouthBlockpostRadar sits at index 39 and links
		// back to 558.
		Teleport = "Radar";
		TeleportName = " к радару";
		TeleportGex = Gexa.GexLib [39];
	}
}
