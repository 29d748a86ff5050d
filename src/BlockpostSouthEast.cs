/*
 * Sets up an uncontrolled Bar field point with no teleport and places a Point prefab copy on the
 * scene object named by GexLib entry 168.
 */
using UnityEngine;

public class BlockpostSouthEast : ConstructorPoints
{
  public BlockpostSouthEast() : base()
  {
    CurMap = "Bar";
    namePoint = "Блокпост Юго-восток";
    pointTypes = ConstructorPoints.PointTypes.Field;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    DealerInt = 0;
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[168];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    // Find searches only active objects, so the target object must be active when this constructor
    // runs.
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
