/*
 * Sets up a Bar construction point controlled by Одиночки on GexLib entry 249. DealerInt and
 * exchange are not assigned here, so they keep their base values.
 */
using UnityEngine;

public class HaltNetrals : ConstructorPoints
{
  public HaltNetrals() : base()
  {
    CurMap = "Bar";
    namePoint = "Привал нетралов";
    pointTypes = ConstructorPoints.PointTypes.Construction;
    pointControl = ConstructorPoints.PointControl.Одиночки;
    ControlInt = 1;
    XRay = 0;
    curGexPoint = Gexa.GexLib[249];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
