/*
 * Sets up an Agroprom construction point controlled by Военные, with ControlInt and DealerInt both
 * 3, on the scene object named by GexLib entry 163.
 */
using UnityEngine;

public class InstituteAgroprom : ConstructorPoints
{
  public InstituteAgroprom() : base()
  {
    CurMap = "Agroprom";
    namePoint = "Институт Агропром";
    pointTypes = ConstructorPoints.PointTypes.Construction;
    pointControl = ConstructorPoints.PointControl.Военные;
    ControlInt = 3;
    DealerInt = 3;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[163];
    // Load and Instantiate run on every construction, giving one new object for each point.
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
