/*
 * Sets up an uncontrolled Agroprom field point with XRay 1 and places a Point prefab copy on the
 * scene object named by GexLib entry 89.
 */
using UnityEngine;

public class BTR : ConstructorPoints
{
  public BTR() : base()
  {
    CurMap = "Agroprom";
    namePoint = "Бронетранспортер";
    pointTypes = ConstructorPoints.PointTypes.Field;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 1;
    curGexPoint = Gexa.GexLib[89];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    // curGexPoint must be assigned before this line, because the lookup uses its NameGex.
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
