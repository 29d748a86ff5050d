/*
 * Sets up a DarkValley construction point controlled by Бандиты with exchange turned on, placed on
 * the scene object named by GexLib entry 510.
 */
using UnityEngine;

public class FactoryShops : ConstructorPoints
{
  public FactoryShops() : base()
  {
    CurMap = "DarkValley";
    namePoint = "Цеха старой фабрики";
    pointTypes = ConstructorPoints.PointTypes.Construction;
    pointControl = ConstructorPoints.PointControl.Бандиты;
    ControlInt = 2;
    DealerInt = 2;
    // FactoryShops and FarmDarkValley are the only points here that set exchange to true.
    exchange = true;
    XRay = 0;
    curGexPoint = Gexa.GexLib[510];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
