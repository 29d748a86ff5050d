/*
 * Sets up a DarkValley field point controlled by Зомби with ControlInt 10 and XRay 1 on GexLib
 * entry 118. DealerInt and exchange keep their base values.
 */
using UnityEngine;

public class ZombyTrail : ConstructorPoints
{
  public ZombyTrail() : base()
  {
    CurMap = "DarkValley";
    namePoint = "Тропинка зомби";
    pointTypes = ConstructorPoints.PointTypes.Field;
    pointControl = ConstructorPoints.PointControl.Зомби;
    ControlInt = 10;
    XRay = 1;
    curGexPoint = Gexa.GexLib[118];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
