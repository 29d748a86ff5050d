/*
 * Sets up an uncontrolled Dump anomaly point with XRay 1 and places a Point prefab copy on the
 * scene object named by GexLib entry 356.
 */
using UnityEngine;

public class ExcavatorBroken : ConstructorPoints
{
  public ExcavatorBroken() : base()
  {
    CurMap = "Dump";
    namePoint = "Брошенный экскаватор";
    pointTypes = ConstructorPoints.PointTypes.Anomaly;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 1;
    // GexLib is indexed directly, so 356 must lie within its range.
    curGexPoint = Gexa.GexLib[356];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
