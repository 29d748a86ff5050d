/*
 * Sets up a DarkValley field point controlled by Свобода on GexLib entry 28, with a teleport to
 * the Kordon map that lands at GexLib entry 279.
 */
using UnityEngine;

public class BlockpostFarm : ConstructorPoints
{
  public BlockpostFarm() : base()
  {
    CurMap = "DarkValley";
    namePoint = "Блокпост у фермы";
    pointTypes = ConstructorPoints.PointTypes.Field;
    pointControl = ConstructorPoints.PointControl.Свобода;
    ControlInt = 6;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[28];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    // Teleport holds the name of the target map, and TeleportName holds the label suffix, leading
    // space included.
    Teleport = "Kordon";
    TeleportName = " на Кордон";
    TeleportGex = Gexa.GexLib[279];
  }
}
