/*
 * Sets up an uncontrolled Agroprom anomaly point and places a copy of the Point prefab on the
 * scene object named by GexLib entry 236.
 */
using UnityEngine;

public class CampBloodsucker : ConstructorPoints
{
  public CampBloodsucker() : base()
  {
    CurMap = "Agroprom";
    namePoint = "Лежка кровососов";
    pointTypes = ConstructorPoints.PointTypes.Anomaly;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[236];
    // Each construction instantiates a new prefab copy, so building this point twice creates two
    // scene objects.
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
