/*
 * Sets up a DarkValley field point controlled by Мутанты with ControlInt 9 and XRay 1, placed on
 * the scene object named by GexLib entry 248.
 */
using UnityEngine;

public class MutantDarkValley : ConstructorPoints
{
  public MutantDarkValley() : base()
  {
    CurMap = "DarkValley";
    namePoint = "Лежка мутантов";
    pointTypes = ConstructorPoints.PointTypes.Field;
    pointControl = ConstructorPoints.PointControl.Мутанты;
    ControlInt = 9;
    DealerInt = 0;
    exchange = false;
    XRay = 1;
    curGexPoint = Gexa.GexLib[248];
    PointUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point"));
    PointUnits.name = namePoint;
    // Find only sees loaded scene objects, so the scene must be loaded before this constructor
    // runs.
    PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
  }
}
