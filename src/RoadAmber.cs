/*
 * Sets up an Agroprom point whose type and control are both None on GexLib entry 587, with a
 * teleport to Amber that lands at GexLib entry 2.
 */
using UnityEngine;

public class RoadAmber : ConstructorPoints
{
  public RoadAmber() : base()
  {
    CurMap = "Agroprom";
    namePoint = "Переход на янтарь";
    pointTypes = ConstructorPoints.PointTypes.None;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[587];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    Teleport = "Amber";
    TeleportName = " к Янтарю";
    // TeleportGex is read from GexLib during construction, so index 2 must already exist.
    TeleportGex = Gexa.GexLib[2];
  }
}
