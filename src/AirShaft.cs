/*
 * Sets up an uncontrolled Agroprom construction point and moves a new copy of the Point prefab
 * onto the scene object named by GexLib entry 247.
 */
using UnityEngine;

public class AirShaft : ConstructorPoints
{
  public AirShaft() : base()
  {
    CurMap = "Agroprom";
    namePoint = "Вентиляционная шахта";
    pointTypes = ConstructorPoints.PointTypes.Construction;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[247];
    // Resources.Load reads from a Resources folder, and Instantiate throws if the prefab is
    // missing.
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
