/*
 * Sets up an uncontrolled DeadCity field point on GexLib entry 8 with a teleport to the Amber map
 * that lands at GexLib entry 600.
 */
using UnityEngine;

public class PathToAmber : ConstructorPoints
{
  public PathToAmber() : base()
  {
    CurMap = "DeadCity";
    namePoint = "Путь на Янтарь";
    pointTypes = ConstructorPoints.PointTypes.Field;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[8];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    // RoadAmber and WildTerritory also lead to Amber, and each lands at its own entry.
    Teleport = "Amber";
    TeleportName = " к Янтарю";
    TeleportGex = Gexa.GexLib[600];
  }
}
