/*
 * Sets up a DarkValley construction point controlled by Одиночки with exchange turned on, and
 * places its Point prefab copy on the object named by GexLib entry 64.
 */
using UnityEngine;

public class FarmDarkValley : ConstructorPoints
{
  public FarmDarkValley() : base()
  {
    CurMap = "DarkValley";
    namePoint = "Ферма";
    pointTypes = ConstructorPoints.PointTypes.Construction;
    pointControl = ConstructorPoints.PointControl.Одиночки;
    ControlInt = 1;
    DealerInt = 1;
    exchange = true;
    XRay = 0;
    curGexPoint = Gexa.GexLib[64];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    // Find runs only once, so the point does not follow the scene object if that object moves
    // later.
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
