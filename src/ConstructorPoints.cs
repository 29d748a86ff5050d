/*
 * Defines map points as ConstructorPoints subclasses whose constructors all run the same steps.
 * Each one sets the map, the display name, the point type, the controlling side, ControlInt,
 * DealerInt, the exchange flag and XRay. It then takes a hex from Gexa.GexLib, instantiates the
 * Prefabs/Point prefab, names the clone after the point and moves it onto the scene object named
 * by the hex's NameGex. Gexa.GexLib must already hold the indexed entries and those hex objects
 * must be active in the scene before any point is built. Some points also set Teleport,
 * TeleportName and TeleportGex to link to another map. exchange is false in every class here.
 */
using UnityEngine;

public class DeadFofest : ConstructorPoints
{
    /// <summary>
    /// This is the only point here on the Radar map. Its TeleportGex is the hex DogParking stands
    /// on, and DogParking's TeleportGex is this point's hex, so the two points lead to each other
    /// between Radar and RedForest.
    /// </summary>
    public DeadFofest()
    {
        this.CurMap = "Radar";
        this.namePoint = "Мертвый лес";
        this.pointTypes = ConstructorPoints.PointTypes.Field;
        this.pointControl = ConstructorPoints.PointControl.None;
        this.ControlInt = 0;
        this.DealerInt = 0;
        this.exchange = false;
        this.XRay = 2;
        this.curGexPoint = Gexa.GexLib[161];
        // Every construction instantiates a new marker object, so building the same point twice
        // leaves two markers in the scene.
        this.PointUnits = (UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point")));
        // Instantiate names the clone after the prefab with a "(Clone)" suffix, so renaming it to
        // the display name has to come after instantiation.
        this.PointUnits.name = this.namePoint;
        // This needs curGexPoint assigned first. GameObject.Find returns null when no active
        // object has that name, and reading transform on null then throws.
        this.PointUnits.transform.position = GameObject.Find(this.curGexPoint.NameGex).transform.position;

        this.Teleport = "RedForest";
        this.TeleportName = " в Рыжий лес";
        this.TeleportGex = Gexa.GexLib[419];
    }
}

public class OldCaper : ConstructorPoints
{
    /// <summary>
    /// In the RedForest points, ControlInt values 0 to 11 each appear once. DealerInt is nonzero
    /// only here, in BridgeToLimansk and in Abandonedbunker, and each time it equals ControlInt;
    /// here both are 7. No teleport fields are assigned.
    /// </summary>
    public OldCaper()
    {
        this.CurMap = "RedForest";
        this.namePoint = "Старый капер";
        this.pointTypes = ConstructorPoints.PointTypes.Construction;
        this.pointControl = ConstructorPoints.PointControl.Чистое_небо;
        this.ControlInt = 7;
        this.DealerInt = 7;
        this.exchange = false;
        this.XRay = 0;
        this.curGexPoint = Gexa.GexLib[509];
        this.PointUnits = (UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point")));
        this.PointUnits.name = this.namePoint;
        this.PointUnits.transform.position = GameObject.Find(this.curGexPoint.NameGex).transform.position;
    }
}

public class BarracksInTheMine : ConstructorPoints
{
    /// <summary>
    /// A construction point held by Долг with ControlInt 4 and no dealer value. It is one of the
    /// teleport points and links to the DeadCity map.
    /// </summary>
    public BarracksInTheMine()
    {
        this.CurMap = "RedForest";
        this.namePoint = "Казармы в шахте";
        this.pointTypes = ConstructorPoints.PointTypes.Construction;
        this.pointControl = ConstructorPoints.PointControl.Долг;
        this.ControlInt = 4;
        this.DealerInt = 0;
        this.exchange = false;
        this.XRay = 0;
        this.curGexPoint = Gexa.GexLib[29];
        this.PointUnits = (UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point")));
        this.PointUnits.name = this.namePoint;
        this.PointUnits.transform.position = GameObject.Find(this.curGexPoint.NameGex).transform.position;

        // Teleport holds the target map name in the same form as CurMap. TeleportName is the text
        // fragment shown for the destination and starts with a space.
        this.Teleport = "DeadCity";
        this.TeleportName = " в Мертвый город";
        this.TeleportGex = Gexa.GexLib[582];
    }
}

public class DashingTrail : ConstructorPoints
{
    /// <summary>
    /// A field point under Бандиты with ControlInt 2. It carries a teleport to the Military map,
    /// set after the marker has been placed.
    /// </summary>
    public DashingTrail()
    {
        this.CurMap = "RedForest";
        this.namePoint = "Лихая тропа";
        this.pointTypes = ConstructorPoints.PointTypes.Field;
        this.pointControl = ConstructorPoints.PointControl.Бандиты;
        this.ControlInt = 2;
        this.DealerInt = 0;
        this.exchange = false;
        this.XRay = 0;
        this.curGexPoint = Gexa.GexLib[39];
        this.PointUnits = (UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point")));
        this.PointUnits.name = this.namePoint;
        this.PointUnits.transform.position = GameObject.Find(this.curGexPoint.NameGex).transform.position;
        this.Teleport = "Military";
        this.TeleportName = " к военным складам";
        this.TeleportGex = Gexa.GexLib[582];
    }
}

public class BridgeToLimansk : ConstructorPoints
{
    /// <summary>
    /// A construction point held by Наемники. DealerInt matches ControlInt at 5, and it has no
    /// teleport.
    /// </summary>
    public BridgeToLimansk()
    {
        this.CurMap = "RedForest";
        this.namePoint = "Мост в Лиманск";
        this.pointTypes = ConstructorPoints.PointTypes.Construction;
        this.pointControl = ConstructorPoints.PointControl.Наемники;
        this.ControlInt = 5;
        this.DealerInt = 5;
        this.exchange = false;
        this.XRay = 0;
        this.curGexPoint = Gexa.GexLib[100];
        this.PointUnits = (UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point")));
        this.PointUnits.name = this.namePoint;
        this.PointUnits.transform.position = GameObject.Find(this.curGexPoint.NameGex).transform.position;
    }
}

public class AnomalySimbiot : ConstructorPoints
{
    /// <summary>
    /// An anomaly point controlled by Мутанты. Its XRay of 2 is the highest value any point here
    /// uses.
    /// </summary>
    public AnomalySimbiot()
    {
        this.CurMap = "RedForest";
        this.namePoint = "Аномалия Симбиот";
        this.pointTypes = ConstructorPoints.PointTypes.Anomaly;
        this.pointControl = ConstructorPoints.PointControl.Мутанты;
        this.ControlInt = 9;
        this.DealerInt = 0;
        this.exchange = false;
        this.XRay = 2;
        this.curGexPoint = Gexa.GexLib[339];
        this.PointUnits = (UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point")));
        this.PointUnits.name = this.namePoint;
        this.PointUnits.transform.position = GameObject.Find(this.curGexPoint.NameGex).transform.position;
    }
}

public class Abandonedbunker : ConstructorPoints
{
    /// <summary>
    /// A construction point held by Военные. DealerInt equals ControlInt at 3, and no teleport is
    /// set.
    /// </summary>
    public Abandonedbunker()
    {
        this.CurMap = "RedForest";
        this.namePoint = "Брошенный бункер";
        this.pointTypes = ConstructorPoints.PointTypes.Construction;
        this.pointControl = ConstructorPoints.PointControl.Военные;
        this.ControlInt = 3;
        this.DealerInt = 3;
        this.exchange = false;
        this.XRay = 0;
        this.curGexPoint = Gexa.GexLib[320];
        this.PointUnits = (UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point")));
        this.PointUnits.name = this.namePoint;
        this.PointUnits.transform.position = GameObject.Find(this.curGexPoint.NameGex).transform.position;
    }
}

public class AnomalyGlade : ConstructorPoints
{
    /// <summary>
    /// An anomaly point with no controlling side and an XRay of 1. Its ControlInt of 10 is still
    /// set even though pointControl is None.
    /// </summary>
    public AnomalyGlade()
    {
        this.CurMap = "RedForest";
        this.namePoint = "Аномальная поляна";
        this.pointTypes = ConstructorPoints.PointTypes.Anomaly;
        this.pointControl = ConstructorPoints.PointControl.None;
        this.ControlInt = 10;
        this.DealerInt = 0;
        this.exchange = false;
        this.XRay = 1;
        this.curGexPoint = Gexa.GexLib[226];
        this.PointUnits = (UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point")));
        this.PointUnits.name = this.namePoint;
        this.PointUnits.transform.position = GameObject.Find(this.curGexPoint.NameGex).transform.position;
    }
}

public class WitchCircle : ConstructorPoints
{
    /// <summary>
    /// An uncontrolled anomaly point with ControlInt 8 and XRay 0.
    /// </summary>
    public WitchCircle()
    {
        this.CurMap = "RedForest";
        this.namePoint = "Ведьмин круг";
        this.pointTypes = ConstructorPoints.PointTypes.Anomaly;
        this.pointControl = ConstructorPoints.PointControl.None;
        this.ControlInt = 8;
        this.DealerInt = 0;
        this.exchange = false;
        this.XRay = 0;
        this.curGexPoint = Gexa.GexLib[211];
        this.PointUnits = (UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point")));
        this.PointUnits.name = this.namePoint;
        this.PointUnits.transform.position = GameObject.Find(this.curGexPoint.NameGex).transform.position;
    }
}

public class T64 : ConstructorPoints
{
    /// <summary>
    /// An anomaly point with ControlInt 0, the only RedForest point with that value, and XRay 2.
    /// </summary>
    public T64()
    {
        this.CurMap = "RedForest";
        this.namePoint = "Т-64";
        this.pointTypes = ConstructorPoints.PointTypes.Anomaly;
        this.pointControl = ConstructorPoints.PointControl.None;
        this.ControlInt = 0;
        this.DealerInt = 0;
        this.exchange = false;
        this.XRay = 2;
        this.curGexPoint = Gexa.GexLib[436];
        this.PointUnits = (UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point")));
        this.PointUnits.name = this.namePoint;
        this.PointUnits.transform.position = GameObject.Find(this.curGexPoint.NameGex).transform.position;
    }
}

public class Deborkader : ConstructorPoints
{
    /// <summary>
    /// A construction point held by Одиночки with ControlInt 1 and no dealer value.
    /// </summary>
    public Deborkader()
    {
        this.CurMap = "RedForest";
        this.namePoint = "Деборкадер";
        this.pointTypes = ConstructorPoints.PointTypes.Construction;
        this.pointControl = ConstructorPoints.PointControl.Одиночки;
        this.ControlInt = 1;
        this.DealerInt = 0;
        this.exchange = false;
        this.XRay = 0;
        this.curGexPoint = Gexa.GexLib[599];
        this.PointUnits = (UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point")));
        this.PointUnits.name = this.namePoint;
        this.PointUnits.transform.position = GameObject.Find(this.curGexPoint.NameGex).transform.position;
    }
}

public class CheckpointNorth : ConstructorPoints
{
    /// <summary>
    /// The doubled apostrophes in the display name are plain characters inside the string; they are
    /// not escapes. The point is held by Свобода with ControlInt 6.
    /// </summary>
    public CheckpointNorth()
    {
        this.CurMap = "RedForest";
        this.namePoint = "Блокпост ''Север''";
        this.pointTypes = ConstructorPoints.PointTypes.Construction;
        this.pointControl = ConstructorPoints.PointControl.Свобода;
        this.ControlInt = 6;
        this.DealerInt = 0;
        this.exchange = false;
        this.XRay = 0;
        this.curGexPoint = Gexa.GexLib[603];
        this.PointUnits = (UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point")));
        this.PointUnits.name = this.namePoint;
        this.PointUnits.transform.position = GameObject.Find(this.curGexPoint.NameGex).transform.position;
    }
}

public class DogParking : ConstructorPoints
{
    /// <summary>
    /// An uncontrolled field point with the highest ControlInt here, 11, and XRay 2. Its teleport
    /// returns to DeadFofest's hex on the Radar map.
    /// </summary>
    public DogParking()
    {
        this.CurMap = "RedForest";
        this.namePoint = "Собачья стоянка";
        this.pointTypes = ConstructorPoints.PointTypes.Field;
        this.pointControl = ConstructorPoints.PointControl.None;
        this.ControlInt = 11;
        this.DealerInt = 0;
        this.exchange = false;
        this.XRay = 2;
        this.curGexPoint = Gexa.GexLib[419];
        this.PointUnits = (UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/Point")));
        this.PointUnits.name = this.namePoint;
        this.PointUnits.transform.position = GameObject.Find(this.curGexPoint.NameGex).transform.position;
        this.Teleport = "Radar";
        this.TeleportName = " к Радару";
        this.TeleportGex = Gexa.GexLib[161];
    }
}
