using UnityEngine;

/// <summary>
/// Sets up a Field point on the Military map held by Бандиты, with its marker placed at
/// GexLib[582].
/// </summary>
public class TrailRedForest : ConstructorPoints {
	public TrailRedForest() {
		CurMap = "Military" ;
		namePoint = "Тропа в рыжий лес";
		pointTypes = PointTypes.Field;
		pointControl = PointControl.Бандиты;
		ControlInt = 2;
		DealerInt = 0;
		exchange = false;
		XRay = 0;
		curGexPoint = Gexa.GexLib [582];
		PointUnits = (GameObject)Object.Instantiate (Resources.Load<GameObject> (("Prefabs/Point")));
		PointUnits.name = namePoint;
		PointUnits.transform.position = GameObject.Find (curGexPoint.NameGex).transform.position;
		// Goes to RedForest but arrives at GexLib[39], whereas DeadFarmstead, also leading to
		// RedForest, arrives at GexLib[29].
		Teleport = "RedForest";
		TeleportName = " в Рыжий лес";
		TeleportGex = Gexa.GexLib [39];
	}
}
