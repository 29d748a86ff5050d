/*
 * Sets up a Bar field point controlled by Бандиты on GexLib entry 478, with a teleport into
 * DarkValley that lands at entry 583, where ForestTrail stands.
 */
using UnityEngine;

public class OldRoad : ConstructorPoints
{
  public OldRoad() : base()
  {
    CurMap = "Bar";
    namePoint = "Старая дорога";
    pointTypes = ConstructorPoints.PointTypes.Field;
    pointControl = ConstructorPoints.PointControl.Бандиты;
    ControlInt = 2;
    // DealerInt is 0 with ControlInt 2, unlike CampOnSwamp and FactoryShops.
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[478];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    Teleport = "DarkValley";
    TeleportName = " в Тёмную долину";
    TeleportGex = Gexa.GexLib[583];
  }
}
