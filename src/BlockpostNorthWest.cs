/*
 * Sets up an uncontrolled Bar construction point on GexLib entry 361 with a teleport to DeadCity
 * that lands at entry 298, where BrokenRoad stands.
 */
using UnityEngine;

public class BlockpostNorthWest : ConstructorPoints
{
  public BlockpostNorthWest() : base()
  {
    CurMap = "Bar";
    namePoint = "Блокпост Северо-запад";
    pointTypes = ConstructorPoints.PointTypes.Construction;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[361];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    // BrokenRoad teleports back to entry 361, so the two points link in both directions.
    Teleport = "DeadCity";
    TeleportName = " в мертвый город";
    TeleportGex = Gexa.GexLib[298];
  }
}
