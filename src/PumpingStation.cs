/*
 * Sets up an uncontrolled Bar anomaly point with XRay 1 and places a Point prefab copy on the
 * scene object named by GexLib entry 41.
 */
using UnityEngine;

public class PumpingStation : ConstructorPoints
{
  public PumpingStation() : base()
  {
    CurMap = "Bar";
    namePoint = "Насосная станция";
    pointTypes = ConstructorPoints.PointTypes.Anomaly;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 1;
    curGexPoint = Gexa.GexLib[41];
    // Instantiate clones the loaded asset, and only the clone is named and placed.
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
