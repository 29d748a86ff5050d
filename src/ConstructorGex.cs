using UnityEngine;
using System;

/// <summary>
/// One map cell: grid coordinates, the key that names its scene object, and an id used for saving.
/// </summary>
[Serializable]
public class ConstructorGex
{
    private int _xGex;  //Положение гекса на карте по оси X
    private int _yGex;  //Положение гекса на карте по оси Y
    /// <summary>
    /// Characters and points locate their scene object by this key through GameObject.Find, so it
    /// must match that object's name exactly.
    /// </summary>
    private string _nameGex;  //Ключ гекса
    private int _id;    //Айди для отдельного сохранения

    private GameObject _gexGO;  //Данный гекс

    public int _XGex
    {
        get { return _xGex; }
        set { _xGex = value; }
    }

    public int _YGex
    {
        get { return _yGex; }
        set { _yGex = value; }
    }

    public string NameGex
    {
        get { return _nameGex; }
        set { _nameGex = value; }
    }

    /// <summary>
    /// Propety - Прямая функсия обращения к гекс-объекту.
    /// </summary>
    public GameObject GexGO
    {
        get { return _gexGO; }
        set { _gexGO = value; }
    }

    /// <summary>
    /// Propety - Прямая функсия обращения к числовому индексу.
    /// </summary>
    public int ID
    {
        get { return _id; }
        set { _id = value; }
    }
}
