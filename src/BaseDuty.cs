/*
 * Sets up a Bar construction point controlled by Долг, with ControlInt and DealerInt both 4, on
 * the scene object named by GexLib entry 325.
 */
using UnityEngine;

public class BaseDuty : ConstructorPoints
{
  public BaseDuty() : base()
  {
    CurMap = "Bar";
    namePoint = "База Долга";
    pointTypes = ConstructorPoints.PointTypes.Construction;
    pointControl = ConstructorPoints.PointControl.Долг;
    // exchange is not assigned in this constructor, so it keeps its base value.
    ControlInt = 4;
    DealerInt = 4;
    XRay = 0;
    curGexPoint = Gexa.GexLib[325];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
