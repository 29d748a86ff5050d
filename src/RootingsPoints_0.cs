/*
 * Describes named map points and builds each concrete one. ConstructorPoints is a serializable bag
 * of properties: map name, terrain type, controlling side, trade flag, dealer and control numbers,
 * radiation, a hex, a ten-slot cache and an optional teleport target. Each subclass constructor
 * fills these with fixed values and takes its hex from Gexa.GexLib. It then instantiates the Point
 * prefab, names it after the point and moves it onto the scene object named after that hex. Five
 * points carry a teleport, and DumpRoad and BlockPost target each other's hex.
 */
using UnityEngine;
using System;

[Serializable]
public class ConstructorPoints
{
    private string _curMap;  //Хранит имя текущей локации
    private string _namePoint;   //Имя стоянки
    private GameObject _pointUnits; //Объект стоянки
    private PointTypes _pointTypes; //Тип местности пауза позволяет переключать листинг в GUI

    /// <summary>
    /// The shown subclasses use Construction, Field and Anomaly; none of them assigns None.
    /// </summary>
    public enum PointTypes
    {
        Construction,
        Field,
        Anomaly,
        None
    }

    /// <summary>
    /// PointControl has two "no owner" style entries (None and отсутствует) plus Мутанты, and each
    /// shown subclass without a faction uses None.
    /// </summary>
    public enum PointControl
    {
        None,
        отсутствует,
        Одиночки,
        Бандиты,
        Военные,
        Долг,
        Наемники,
        Свобода,
        Чистое_небо,
        Монолит,
        Зомби,
        Плоть,
        Пес,
        Псевдособака,
        Снорк,
        Кровосос,
        Контролер,
        Мутанты,
        Ученые

    }

    /// <summary>
    /// The ordinals differ from PointControl. PointControl has the extra отсутствует entry, and
    /// BaseOfGrouping lacks Мутанты, so Бандиты is 2 here but 3 there, and Ученые is 16 here but 18
    /// there. Casting one enum to the other by number shifts the side. In every shown point whose
    /// pointControl names a faction, ControlInt equals that faction's ordinal here, e.g. Бандиты
    /// gives 2 in ATP and ConcretePlates.
    /// </summary>
    public enum BaseOfGrouping
    {
        None,       // для паузы
        Одиночки,
        Бандиты,
        Военные,
        Долг,
        Наемники,
        Свобода,
        Чистое_небо,
        Монолит,
        Зомби,
        Плоть,
        Пес,
        Псевдособака,
        Снорк,
        Кровосос,
        Контролер,
        Ученые
    }

    /// <summary>
    /// Left unset, this is PointControl.None, the enum's zero value.
    /// </summary>
    private PointControl _pointControl; //Типовое управление
    private bool _exchange;// Является местом обмена товаров - магазин
    private int _dealerInt; //По сути ID контролера, который связывается с ассортиментом магазина.
    private int _controlInt;    //Вычисляет возможность взять задания
    private ConstructorGex _curGexPoint; //Координаты объекта
    /// <summary>
    /// The field initializer runs before every constructor, subclasses included, so each point gets
    /// its own array of ten separate NoneSub objects and no slot starts null. The Cache setter can
    /// replace the array with one of another length.
    /// </summary>
    private ConstructorSubject[] _cache = new ConstructorSubject[] { new NoneSub(), new NoneSub(), new NoneSub(), new NoneSub(), new NoneSub(), new NoneSub(), new NoneSub(), new NoneSub(), new NoneSub(), new NoneSub() };  //Кеш

    private int _xRay = 0;  //Радиация
    /// <summary>
    /// Points without a teleport keep the literal string "None" in both teleport strings, and
    /// TeleportGex stays null.
    /// </summary>
    private string _teleport = "None";  //Телепортация
    private string _teleportName = "None";  //Телепортация Имя
    private ConstructorGex _teleportGex; //Координаты телепорта

    /// <summary>
    /// The body is empty because field initializers have already set the cache and teleport
    /// defaults. Every subclass constructor runs this first, implicitly.
    /// </summary>
    public ConstructorPoints()
    {
    }

    /*Установить и получить имя стоянки*/
    public string namePoint
    {
        get { return _namePoint; }
        set { _namePoint = value; }
    }
    /*Установить и получить объект стоянки*/
    public GameObject PointUnits
    {
        get { return _pointUnits; }
        set { _pointUnits = value; }
    }

    /// <summary>
    /// The getter hands out the stored array itself, so callers that write into its slots change
    /// the point's cache in place.
    /// </summary>
    public ConstructorSubject[] Cache
    {
        get { return _cache; }
        set { _cache = value; }
    }
    /*Установить и получить тип местности пауза позволяет переключать листинг в GUI*/
    public PointTypes pointTypes
    {
        get { return _pointTypes; }
        set { _pointTypes = value; }
    }

    public PointControl pointControl
    {
        get { return _pointControl; }
        set { _pointControl = value; }
    }

    public int ControlInt
    {
        get { return _controlInt; }
        set { _controlInt = value; }
    }

    public int DealerInt
    {
        get { return _dealerInt; }
        set { _dealerInt = value; }
    }

    public bool exchange
    {
        get { return _exchange; }
        set { _exchange = value; }
    }

    public int XRay
    {
        get { return _xRay; }
        set { _xRay = value; }
    }

    /// <summary>
    /// Subclass constructors must assign this before positioning PointUnits, since they look up the
    /// scene object by its NameGex.
    /// </summary>
    public ConstructorGex curGexPoint
    {
        get { return _curGexPoint; }
        set { _curGexPoint = value; }
    }

    public string Teleport
    {
        get { return _teleport; }
        set { _teleport = value; }
    }

    public string TeleportName
    {
        get { return _teleportName; }
        set { _teleportName = value; }
    }

    public ConstructorGex TeleportGex
    {
        get { return _teleportGex; }
        set { _teleportGex = value; }
    }

    public string CurMap
    {
        get { return _curMap; }
        set { _curMap = value; }
    }
}

/// <summary>
/// ATP is one of three points with exchange set to true, the others being BaseNovice and ArmBase.
/// Its ControlInt and DealerInt are both 2, the same pair ConcretePlates uses.
/// </summary>
public class ATP : ConstructorPoints
{
    public ATP()
    {
        // The CurMap strings match the Teleport values of other points; BlockPost sends to
        // "Kordon" and DumpRoad sends to "Dump".
        CurMap = "Kordon";
        namePoint = "АТП";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Бандиты;
        ControlInt = 2;
        DealerInt = 2;
        exchange = true;
        XRay = 0;
        // Gexa.GexLib must already be filled up to this index when the constructor runs, because
        // the lookup happens during construction.
        curGexPoint = Gexa.GexLib[270];
        // Resources.Load returns an Object, hence the cast. Each new instance adds another Point
        // object to the scene, so building a point twice leaves two scene objects with the same
        // name.
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        // This renaming replaces the default "(Clone)" name Unity gives instantiated objects;
        // namePoint must be set above first.
        PointUnits.name = namePoint;
        // GameObject.Find needs an active scene object named exactly like the hex, or it returns
        // null and reading transform throws. The position is copied once, so later moves of the
        // hex object are not followed.
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    }
}

public class Elevator : ConstructorPoints
{
    /// <summary>
    /// ControlInt is 10 here even though pointControl is None, and no dealer or exchange is set.
    /// </summary>
    public Elevator()
    {
        CurMap = "Kordon";
        namePoint = "Элеватор";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.None;
        ControlInt = 10;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[364];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    }
}

/// <summary>
/// BaseNovice is the Kordon trading point for Одиночки, with ControlInt and DealerInt both 1.
/// </summary>
public class BaseNovice : ConstructorPoints
{
    public BaseNovice()
    {
        CurMap = "Kordon";
        namePoint = "Деревня новичков";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Одиночки;
        ControlInt = 1;
        DealerInt = 1;
        exchange = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[81];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    }
}

/// <summary>
/// XRaySwamp, Locomotive and TruckBroken share one setup: Anomaly type, no owner, no dealer, XRay
/// 1. Only the name and hex differ.
/// </summary>
public class XRaySwamp : ConstructorPoints
{
    public XRaySwamp()
    {
        CurMap = "Kordon";
        namePoint = "Болото радиоактивных отходов";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 1;
        curGexPoint = Gexa.GexLib[260];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    }
}

public class Locomotive : ConstructorPoints
{
    public Locomotive()
    {
        CurMap = "Kordon";
        namePoint = "Перевернутый тепловоз";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 1;
        curGexPoint = Gexa.GexLib[396];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    }
}

public class TruckBroken : ConstructorPoints
{
    public TruckBroken()
    {
        CurMap = "Kordon";
        namePoint = "Разбитый грузовик";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 1;
        curGexPoint = Gexa.GexLib[578];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    }
}

/// <summary>
/// ArmBase is the Военные trading point, with ControlInt and DealerInt both 3 and exchange on.
/// </summary>
public class ArmBase : ConstructorPoints
{
    public ArmBase()
    {
        CurMap = "Kordon";
        namePoint = "Военная база";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Военные;
        ControlInt = 3;
        DealerInt = 3;
        exchange = true;
        XRay = 0;
        curGexPoint = Gexa.GexLib[36];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    }
}

/// <summary>
/// UAZBroken is a plain Field point: no owner, no dealer, no radiation and no teleport.
/// </summary>
public class UAZBroken : ConstructorPoints
{
    public UAZBroken()
    {
        CurMap = "Kordon";
        namePoint = "Перевернутый УАЗик";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[152];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    }
}

/// <summary>
/// MutantBaseKordon is a Field point yet has XRay 1, and it has ControlInt 9 while pointControl
/// stays None.
/// </summary>
public class MutantBaseKordon : ConstructorPoints
{
    public MutantBaseKordon()
    {
        CurMap = "Kordon";
        namePoint = "Логово мутантов на кордоне";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        ControlInt = 9;
        DealerInt = 0;
        exchange = false;
        XRay = 1;
        curGexPoint = Gexa.GexLib[564];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    }
}

/// <summary>
/// DumpRoad is the only Kordon point with a teleport.
/// </summary>
public class DumpRoad : ConstructorPoints
{
    public DumpRoad()
    {
        CurMap = "Kordon";
        namePoint = "Дорога на свалку";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[591];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        // Worked pair: DumpRoad stands on hex 591 of Kordon and targets "Dump" at hex 32.
        // BlockPost stands on hex 32 of Dump and targets "Kordon" at hex 591. Changing either hex
        // without the other breaks the round trip.
        Teleport = "Dump";
        // The leading space is part of the stored value in every TeleportName shown.
        TeleportName = " на Свалку";
        // The target hex comes from the same Gexa.GexLib as curGexPoint, so this index must also
        // exist before construction.
        TeleportGex = Gexa.GexLib[32];
    }
}

/// <summary>
/// BlockPost is the first Dump point and the receiving end of DumpRoad's teleport.
/// </summary>
public class BlockPost : ConstructorPoints
{
    public BlockPost()
    {
        CurMap = "Dump";
        namePoint = "Блок-пост приемник";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[32];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        Teleport = "Kordon";
        TeleportName = " на Кордон";
        TeleportGex = Gexa.GexLib[591];
    }
}
/// <summary>
/// AbandonedMachinery is a plain Field point on Dump with every control, dealer and radiation value
/// at zero.
/// </summary>
public class AbandonedMachinery : ConstructorPoints
{
    public AbandonedMachinery()
    {
        CurMap = "Dump";
        namePoint = "Стоянка брошенной техники";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[127];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    }
}

/// <summary>
/// AnomalySwamp repeats the Kordon anomaly setup (Anomaly, XRay 1) on the Dump map.
/// </summary>
public class AnomalySwamp : ConstructorPoints
{
    public AnomalySwamp()
    {
        CurMap = "Dump";
        namePoint = "Аномальная трясина";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 1;
        curGexPoint = Gexa.GexLib[79];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    }
}
/// <summary>
/// Despite the road name, SwampRoad is an Anomaly point with XRay 1 and no teleport; Teleport stays
/// "None".
/// </summary>
public class SwampRoad : ConstructorPoints
{
    public SwampRoad()
    {
        CurMap = "Dump";
        namePoint = "Дорога на болото";
        pointTypes = PointTypes.Anomaly;
        pointControl = PointControl.None;
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 1;
        curGexPoint = Gexa.GexLib[22];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    }
}

/// <summary>
/// Hangar has DealerInt 1, like BaseNovice, but exchange false, because the two fields are set
/// independently in every constructor.
/// </summary>
public class Hangar : ConstructorPoints
{
    public Hangar()
    {
        CurMap = "Dump";
        namePoint = "Ангар";
        pointTypes = PointTypes.Construction;
        pointControl = PointControl.Одиночки;
        ControlInt = 1;
        DealerInt = 1;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[327];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    }
}

/// <summary>
/// AgropromRoad is held by Свобода with ControlInt 6 but DealerInt 0. It teleports to "Agroprom" at
/// hex 359.
/// </summary>
public class AgropromRoad : ConstructorPoints
{
    public AgropromRoad()
    {
        CurMap = "Dump";
        namePoint = "Дорога на НИИ Агропром";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Свобода;
        ControlInt = 6;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[301];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        Teleport = "Agroprom";
        TeleportName = " на Агропром";
        TeleportGex = Gexa.GexLib[359];
    }
}

/// <summary>
/// ConcretePlates copies ATP's Бандиты values (ControlInt 2, DealerInt 2) but keeps exchange false.
/// </summary>
public class ConcretePlates : ConstructorPoints
{
    public ConcretePlates()
    {
        CurMap = "Dump";
        namePoint = "Бетонные плиты";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Бандиты;
        ControlInt = 2;
        DealerInt = 2;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[194];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    }
}

/// <summary>
/// HaltDiggers is a plain Field point with all numeric values zero.
/// </summary>
public class HaltDiggers : ConstructorPoints
{
    public HaltDiggers()
    {
        CurMap = "Dump";
        namePoint = "Привал диггеров";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[466];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;
    }
}

/// <summary>
/// Barrier is held by Долг with ControlInt 4 and no dealer, and it teleports to "Bar" at hex 35.
/// </summary>
public class Barrier : ConstructorPoints
{
    public Barrier()
    {
        CurMap = "Dump";
        namePoint = "Барьер";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.Долг;
        ControlInt = 4;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[532];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        Teleport = "Bar";
        TeleportName = " на локацию Бар";
        TeleportGex = Gexa.GexLib[35];
    }
}

/// <summary>
/// DarkValleyRoad is the last Dump point; it teleports to "DarkValley" at hex 320 and has no owner.
/// </summary>
public class DarkValleyRoad : ConstructorPoints
{
    public DarkValleyRoad()
    {
        CurMap = "Dump";
        namePoint = "Дорога в темную долину";
        pointTypes = PointTypes.Field;
        pointControl = PointControl.None;
        ControlInt = 0;
        DealerInt = 0;
        exchange = false;
        XRay = 0;
        curGexPoint = Gexa.GexLib[559];
        PointUnits = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Point"));
        PointUnits.name = namePoint;
        PointUnits.transform.position = GameObject.Find(curGexPoint.NameGex).transform.position;

        Teleport = "DarkValley";
        TeleportName = " в Тёмную долину";
        TeleportGex = Gexa.GexLib[320];
    }
}
