/*
 * Sets up an uncontrolled DarkValley construction point and moves a new copy of the Point prefab
 * onto the scene object named by GexLib entry 474.
 */
using UnityEngine;

public class AZS : ConstructorPoints
{
  public AZS() : base()
  {
    CurMap = "DarkValley";
    namePoint = "АЗС";
    pointTypes = ConstructorPoints.PointTypes.Construction;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[474];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    // Find returns null when no active object has that name, and then this line throws.
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
