using System;
using System.Collections.Generic;

/// <summary>
/// One trader task entry; the numeric fields are indexes into other tables rather than counts,
/// except _numberEnemy.
/// </summary>
[Serializable]
public class TaskForSave
{
    public string _nameTask; // имя задачи
    public string _questSubjectName; // имя предмета для квеста
    public string _killCharacterName; //имя определённого убийцы
    public string _namePointTask; // имя задачи
    public int _numberDealer; // номер продавца тумбочки
    public int _numberTurgetInData; //Номер мишени (цели) в таблице
    public int _numberPointOfGuide; // имя маяка который отдать провдоряку
    public string _mapName; // карта где находится цель в таблице целей
    public string _groupName; // Имя группы охраняемой мишени (цели)
    public int _numberEnemy; // количество врагов в точке.
}

[Serializable]
public class SaveToulsAndStatus
{
    public bool helpBool; // Эти подсказки можно включить в настройках и показать игруку  или можно не включать в настройках и не показывать игроку.
    public float gameSpeed; //скорость игрового времени
    public float sizeMap; //Размер мини карты
    public string CurrentScene; // Текущая сцена для сохраниния 
    public int _PointsMove; // Количество очков для перемещения за ход 
    /// <summary>
    /// -10 is a sentinel meaning the player has lost, so valid character numbers must never equal
    /// it.
    /// </summary>
    public int _curCharacter; // Номер текущим игроком  персонажа, Если -10  то игра для персонажа игрока закочилась.(игрок проиграл)
    public float _difficultyLevel; //Сложность игры 
    /// <summary>
    /// Fixed at 12 slots; code indexing beyond 11 would fail.
    /// </summary>
    public int[] statusG = new int[12]; // Доп переменные
    /// <summary>
    /// Starts as an empty list so a save with no tasks still has a non-null collection.
    /// </summary>
    public List<TaskForSave> _task = new List<TaskForSave>(); // весь список заданий которые выдает Торговец Тумбочкой
}

[Serializable]
public class SaveOneMap
{
    /// <summary>
    /// Not initialized here, so it stays null until assigned.
    /// </summary>
    public SaveToulsAndStatus staS;
    public List<CharacterAndPoint> charactersAndPionts = new List<CharacterAndPoint>(); // В данный момент сохраняет список объектов.
}
