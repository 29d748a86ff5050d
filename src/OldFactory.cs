/*
 * Sets up a DarkValley construction point controlled by Наемники, with ControlInt and DealerInt
 * both 5, on the scene object named by GexLib entry 275.
 */
using UnityEngine;

public class OldFactory : ConstructorPoints
{
  public OldFactory() : base()
  {
    CurMap = "DarkValley";
    namePoint = "Старый завод";
    pointTypes = ConstructorPoints.PointTypes.Construction;
    pointControl = ConstructorPoints.PointControl.Наемники;
    ControlInt = 5;
    DealerInt = 5;
    // The control and dealer values match those of GorkomKPSS.
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[275];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
