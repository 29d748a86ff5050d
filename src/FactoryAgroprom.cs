/*
 * Sets up an Agroprom construction point controlled by Одиночки, with ControlInt and DealerInt
 * both 1, on the scene object named by GexLib entry 371.
 */
using UnityEngine;

public class FactoryAgroprom : ConstructorPoints
{
  public FactoryAgroprom() : base()
  {
    CurMap = "Agroprom";
    namePoint = "Завод Агропром";
    pointTypes = ConstructorPoints.PointTypes.Construction;
    pointControl = ConstructorPoints.PointControl.Одиночки;
    ControlInt = 1;
    DealerInt = 1;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[371];
    // Every point shares the Prefabs/Point resource, and only the name and position differ between
    // instances.
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
