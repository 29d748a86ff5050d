/*
 * Sets up a DeadCity field point controlled by Военные on GexLib entry 578, with a teleport to the
 * Military map that lands at GexLib entry 500.
 */
using UnityEngine;

public class PathToStorage : ConstructorPoints
{
  public PathToStorage() : base()
  {
    CurMap = "DeadCity";
    namePoint = "Путь на военные склады";
    pointTypes = ConstructorPoints.PointTypes.Field;
    pointControl = ConstructorPoints.PointControl.Военные;
    ControlInt = 3;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[578];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    // RoadMilitary also leads to Military but lands at entry 180.
    Teleport = "Military";
    TeleportName = " на военные склады";
    TeleportGex = Gexa.GexLib[500];
  }
}
