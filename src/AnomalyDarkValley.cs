/*
 * Sets up an uncontrolled DarkValley anomaly point with XRay 1 and moves its Point prefab copy to
 * the scene object named by GexLib entry 57.
 */
using UnityEngine;

public class AnomalyDarkValley : ConstructorPoints
{
  public AnomalyDarkValley() : base()
  {
    CurMap = "DarkValley";
    namePoint = "Аномалия темной долины";
    pointTypes = ConstructorPoints.PointTypes.Anomaly;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 1;
    curGexPoint = Gexa.GexLib[57];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    // Only the position is copied, so rotation and parent stay as they were when the copy was
    // instantiated.
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
