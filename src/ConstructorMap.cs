/*
 * Serializable location record: a name and a public, initially empty list of characters.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[Serializable]
public class ConstructorMap
{
    public string _NameMap;  //Имя локации

    public List<ConstructorChar> Unit = new List<ConstructorChar>();

    public string NameMap
    {
        get { return _NameMap; }
        set { _NameMap = value; }
    }
}
