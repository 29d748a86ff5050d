/*
 * Sets up an uncontrolled DeadCity field point on GexLib entry 298 with a teleport to Bar that
 * lands at entry 361, where BlockpostNorthWest stands.
 */
using UnityEngine;

public class BrokenRoad : ConstructorPoints
{
  public BrokenRoad() : base()
  {
    CurMap = "DeadCity";
    namePoint = "Разбитая дорога";
    pointTypes = ConstructorPoints.PointTypes.Field;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[298];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    // The teleport fields are set after the point is placed, and they play no part in its
    // position.
    Teleport = "Bar";
    TeleportName = " к бару";
    TeleportGex = Gexa.GexLib[361];
  }
}
