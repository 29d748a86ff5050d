using System;

// Характеристики Персонажа
[Serializable]
public class CharacterAndPoint
{
    /// <summary>
    /// Fields are stored by name, so renaming one loses its value in existing saves.
    /// </summary>
    public string _curMap; // название сцены
    public string _nameU; // Имя игрока
    public string _nameCharac; // Имя персонажа
    public int _typeCharInt; // Тип Персонажа
    public bool _controlGamer; //играет ли игрок за этого персонажа
    public bool _life; // Жив или мертв

    public string _curGexCharName;

    /// <summary>
    /// Initial values apply only to a freshly created character; values read from a save replace
    /// them.
    /// </summary>
    public int _cash = 1800; // Текущие деньги
    public int _skill; // Уровень навыка Сталкера
    public float _curHealth = 50; // Текущее здоровье
    public string _suitCharName; // Имя костюма который носит сталкер
    public float _suitCharState; // Текущее состояние костюма
    public string _weaponCharName; // Имя оружия которое носит сталкер
    public float _weaponCharState; // Текущее состояние оружия
    public bool _weaponCharSightInstallation; // Установлен на оружие прицел или нет
    /// <summary>
    /// These four arrays are parallel: index i in each describes the same backpack slot, so all
    /// must keep length 10 and change together.
    /// </summary>
    public string[] _CharBackpack = new string[10]; // Имя артефакта
    public int[] _StateCharBackpack = new int[10];  // Количество патронов в обойме оружия
    public int[] _StackCharBackpack = new int[10]; // Количество патронов в коробке
    public bool[] _StackCharBackpackWSI = new bool[10]; // Установлен на оружие прицел или нет в инвентаре
    public string _artCharName; // Имя артефакта
    public string _detectorCharName; // Имя детекктора
    public float _bleeding; // Кровотечение
    public int _diseaseXRay; // Болезнь Xray
    public bool _bonus; // Есть ли бонус у сталкера
    /// <summary>
    /// The death threshold is 18000 on this counter.
    /// </summary>
    public int _ageOfDeath; //При достижении 18 000 - персонаж умирает
    public int _satietyCh; // Сытость
}
