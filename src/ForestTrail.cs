/*
 * Sets up an uncontrolled DarkValley field point on GexLib entry 583 with a teleport to Bar that
 * lands at entry 478, where OldRoad stands.
 */
using UnityEngine;

public class ForestTrail : ConstructorPoints
{
  public ForestTrail() : base()
  {
    CurMap = "DarkValley";
    namePoint = "Лесная тропа";
    pointTypes = ConstructorPoints.PointTypes.Field;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[583];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    // OldRoad teleports back to entry 583, so the two points link in both directions.
    Teleport = "Bar";
    TeleportName = " на локацию Бар";
    TeleportGex = Gexa.GexLib[478];
  }
}
