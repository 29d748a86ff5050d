/*
 * Sets up an uncontrolled Bar construction point on GexLib entry 300 with a teleport to the Amber
 * map that lands at GexLib entry 39.
 */
using UnityEngine;

public class WildTerritory : ConstructorPoints
{
  public WildTerritory() : base()
  {
    CurMap = "Bar";
    namePoint = "Путь к дикой территории";
    pointTypes = ConstructorPoints.PointTypes.Construction;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[300];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    Teleport = "Amber";
    // TeleportName is stored exactly as written, leading space included.
    TeleportName = " к Янтарю";
    TeleportGex = Gexa.GexLib[39];
  }
}
