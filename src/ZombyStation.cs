/*
 * Sets up an Agroprom point whose type and control are both None, and places a Point prefab copy
 * on the scene object named by GexLib entry 577.
 */
using UnityEngine;

public class ZombyStation : ConstructorPoints
{
  public ZombyStation() : base()
  {
    CurMap = "Agroprom";
    namePoint = "Бродячие зомби";
    pointTypes = ConstructorPoints.PointTypes.None;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[577];
    // As at RoadAmber, a point of type PointTypes.None still gets its own prefab instance.
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
