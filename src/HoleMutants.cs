/*
 * Sets up a Bar anomaly point controlled by Мутанты with ControlInt 9 on GexLib entry 550.
 * DealerInt and exchange keep their base values.
 */
using UnityEngine;

public class HoleMutants : ConstructorPoints
{
  public HoleMutants() : base()
  {
    CurMap = "Bar";
    namePoint = "Нора мутантов";
    pointTypes = ConstructorPoints.PointTypes.Anomaly;
    pointControl = ConstructorPoints.PointControl.Мутанты;
    ControlInt = 9;
    XRay = 0;
    curGexPoint = Gexa.GexLib[550];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
