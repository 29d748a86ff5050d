/*
 * Sets up an uncontrolled Agroprom field point on GexLib entry 359 with a teleport to the Dump map
 * that lands at GexLib entry 301.
 */
using UnityEngine;

public class BusStation : ConstructorPoints
{
  public BusStation() : base()
  {
    CurMap = "Agroprom";
    namePoint = "Автобусная остановка";
    pointTypes = ConstructorPoints.PointTypes.Field;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[359];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    // TeleportGex is read from GexLib during construction, so index 301 must already exist at that
    // point.
    Teleport = "Dump";
    TeleportName = " на Свалку";
    TeleportGex = Gexa.GexLib[301];
  }
}
