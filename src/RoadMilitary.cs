/*
 * Sets up a Bar field point controlled by Свобода on GexLib entry 560, with a teleport to the
 * Military map that lands at GexLib entry 180.
 */
using UnityEngine;

public class RoadMilitary : ConstructorPoints
{
  public RoadMilitary() : base()
  {
    CurMap = "Bar";
    namePoint = "Дорога на военные склады";
    pointTypes = ConstructorPoints.PointTypes.Field;
    pointControl = ConstructorPoints.PointControl.Свобода;
    // ControlInt 6 matches BlockpostFarm, the other Свобода point.
    ControlInt = 6;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[560];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    Teleport = "Military";
    TeleportName = " на военные склады";
    TeleportGex = Gexa.GexLib[180];
  }
}
