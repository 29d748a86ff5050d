/*
 * Sets up a Dump field point controlled by Мутанты with ControlInt 9 and XRay 1, placed on the
 * scene object named by GexLib entry 561.
 */
using UnityEngine;

public class MutantBaseDump : ConstructorPoints
{
  public MutantBaseDump() : base()
  {
    CurMap = "Dump";
    namePoint = "Логово мутантов на свалке";
    pointTypes = ConstructorPoints.PointTypes.Field;
    pointControl = ConstructorPoints.PointControl.Мутанты;
    ControlInt = 9;
    // DealerInt stays 0 even though ControlInt is 9, unlike MutantAgroprom.
    DealerInt = 0;
    exchange = false;
    XRay = 1;
    curGexPoint = Gexa.GexLib[561];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
