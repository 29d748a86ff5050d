/*
 * Sets up an Agroprom anomaly point controlled by Мутанты, with ControlInt and DealerInt both 9,
 * placed on the scene object named by GexLib entry 58.
 */
using UnityEngine;

public class MutantAgroprom : ConstructorPoints
{
  public MutantAgroprom() : base()
  {
    CurMap = "Agroprom";
    namePoint = "Логово мутантов на Агропроме";
    pointTypes = ConstructorPoints.PointTypes.Anomaly;
    pointControl = ConstructorPoints.PointControl.Мутанты;
    ControlInt = 9;
    DealerInt = 9;
    // exchange is false here, as it is at the other Мутанты points.
    exchange = false;
    XRay = 0;
    curGexPoint = Gexa.GexLib[58];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
