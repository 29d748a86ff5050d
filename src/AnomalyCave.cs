/*
 * Sets up an uncontrolled Agroprom anomaly point with XRay 1 and places a Point prefab copy on the
 * scene object named by GexLib entry 22.
 */
using UnityEngine;

public class AnomalyCave : ConstructorPoints
{
  public AnomalyCave() : base()
  {
    CurMap = "Agroprom";
    namePoint = "Пещера с аномалиями";
    pointTypes = ConstructorPoints.PointTypes.Anomaly;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 1;
    curGexPoint = Gexa.GexLib[22];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    // The instance takes its name from namePoint, so namePoint must be assigned before this line.
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
