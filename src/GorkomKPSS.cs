/*
 * Sets up a DeadCity construction point controlled by Наемники, with ControlInt and DealerInt both
 * 5, on the scene object named by GexLib entry 268.
 */
using UnityEngine;

public class GorkomKPSS : ConstructorPoints
{
  public GorkomKPSS() : base()
  {
    CurMap = "DeadCity";
    namePoint = "Горком КПСС";
    pointTypes = ConstructorPoints.PointTypes.Construction;
    pointControl = ConstructorPoints.PointControl.Наемники;
    ControlInt = 5;
    DealerInt = 5;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[268];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    // The point object takes the world position of that scene object.
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
