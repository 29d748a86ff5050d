/*
 * Sets up an Agroprom construction point controlled by Бандиты, with ControlInt and DealerInt both
 * 2, on the scene object named by GexLib entry 481.
 */
using UnityEngine;

public class CampOnSwamp : ConstructorPoints
{
  public CampOnSwamp() : base()
  {
    CurMap = "Agroprom";
    namePoint = "Лагерь на болоте";
    pointTypes = ConstructorPoints.PointTypes.Construction;
    pointControl = ConstructorPoints.PointControl.Бандиты;
    ControlInt = 2;
    DealerInt = 2;
    // exchange stays false here, unlike FactoryShops, which belongs to the same side.
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[481];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
