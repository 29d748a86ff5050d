/*
 * Sets up an uncontrolled Bar anomaly point on GexLib entry 598. DealerInt and exchange are not
 * set here, so they keep the values the base constructor gave them.
 */
using UnityEngine;

public class AnomalyRing : ConstructorPoints
{
  public AnomalyRing() : base()
  {
    CurMap = "Bar";
    namePoint = "Аномалия Кольцо";
    pointTypes = ConstructorPoints.PointTypes.Anomaly;
    pointControl = ConstructorPoints.PointControl.None;
    ControlInt = 0;
    XRay = 0;
    curGexPoint = Gexa.GexLib[598];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    // Find returns null for a name it cannot find, and then this line throws.
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
