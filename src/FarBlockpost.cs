/*
 * Sets up a DarkValley field point controlled by Долг on GexLib entry 320, with a teleport to the
 * Dump map that lands at GexLib entry 559.
 */
using UnityEngine;

public class FarBlockpost : ConstructorPoints
{
  public FarBlockpost() : base()
  {
    CurMap = "DarkValley";
    namePoint = "Дальний блокпост";
    pointTypes = ConstructorPoints.PointTypes.Field;
    pointControl = ConstructorPoints.PointControl.Долг;
    ControlInt = 4;
    // DealerInt is 0 even though ControlInt is 4, unlike BaseDuty, which belongs to the same side.
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[320];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    Teleport = "Dump";
    TeleportName = " на Свалку";
    TeleportGex = Gexa.GexLib[559];
  }
}
