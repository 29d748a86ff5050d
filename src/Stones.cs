/*
 * Sets up a DarkValley anomaly point controlled by Чистое_небо with ControlInt 7, placed on the
 * scene object named by GexLib entry 598.
 */
using UnityEngine;

public class Stones : ConstructorPoints
{
  public Stones() : base()
  {
    CurMap = "DarkValley";
    namePoint = "Груда камней";
    pointTypes = ConstructorPoints.PointTypes.Anomaly;
    pointControl = ConstructorPoints.PointControl.Чистое_небо;
    ControlInt = 7;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    // AnomalyRing also uses entry 598, so both lookups resolve to the same scene object name.
    curGexPoint = Gexa.GexLib[598];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
