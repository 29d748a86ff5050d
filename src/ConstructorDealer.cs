/*
 * Serializable data holder for a trader: a name, a faction name, a portrait, a description, two
 * integer enemy values and a 10 by 10 product grid. Every member is a plain get/set property with
 * no checks.
 */
using UnityEngine;
using System;

[Serializable]
public class ConstructorDealer
{
    private string _nameDealer;  //Имя дилера
    private string _nameGroup;  // Название принадлежности к фракции
    private Texture2D _imageChar;     //Фото дилера
    private string _textChar; //Текстовое описание

    /// <summary>
    /// The grid is allocated for each instance, but its cells start null until something fills
    /// them. The Product setter can swap in an array of any size.
    /// </summary>
    public ConstructorSubject[,] _product = new ConstructorSubject[10, 10];

    private int _enemy0;
    private int _enemy1;

    public string NameGroup
    {
        get { return _nameGroup; }
        set { _nameGroup = value; }
    }

    public int Enemy0
    {
        get { return _enemy0; }
        set { _enemy0 = value; }
    }

    public int Enemy1
    {
        get { return _enemy1; }
        set { _enemy1 = value; }
    }

    public string TextChar
    {
        get { return _textChar; }
        set { _textChar = value; }
    }

    public Texture2D ImageChar
    {
        get { return _imageChar; }
        set { _imageChar = value; }
    }

    public string NameDealer
    {
        get { return _nameDealer; }
        set { _nameDealer = value; }
    }

    public ConstructorSubject[,] Product
    {
        get { return _product; }
        set { _product = value; }
    }
}
