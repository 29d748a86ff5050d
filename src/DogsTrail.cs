/*
 * Sets up an uncontrolled Bar field point on GexLib entry 35 with a teleport to the Dump map that
 * lands at GexLib entry 532.
 */
using UnityEngine;

public class DogsTrail : ConstructorPoints
{
  public DogsTrail() : base()
  {
    CurMap = "Bar";
    namePoint = "Собачья тропа";
    pointTypes = ConstructorPoints.PointTypes.Field;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[35];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    // BusStation and FarBlockpost also lead to Dump, and each lands at a different entry.
    Teleport = "Dump";
    TeleportName = " на Свалку";
    TeleportGex = Gexa.GexLib[532];
  }
}
