/*
 * Defines a serializable character record and eleven subclasses, each of whose constructors fills
 * in one preset. The base class supplies defaults through field initializers, which run before any
 * subclass constructor body, and its setters clamp some vitals. Each preset creates a sprite icon
 * from the "Prefabs/CharacterIcon" prefab, names it, and moves it onto the scene object named
 * after its starting tile. Because of that, Gexa.GexLib must already be filled and the loaded
 * scene must contain the matching object before any preset is built. Several presets read
 * Application.loadedLevelName to raise skill or swap equipment per level.
 */
using UnityEngine;
using System;
[System.Serializable]
public class ConstructorChar
{
    /// <summary>
    /// The numeric value of each member follows its position, from None = 0 upward. The separate
    /// TypeChInt field does not follow this numbering: Hero uses Странник, whose value is 1, but
    /// sets TypeChInt to 0.
    /// </summary>
    public enum TypeCharacter
    {
        None,
        Странник,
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
        Кабан,
        Кровосос,
        Контролер,
        Мутанты,
        Ученые
    }
    /// <summary>
    /// A character starts alive. Control by the player stays false until a constructor sets it, and
    /// only the two hero presets set it to true.
    /// </summary>
    bool _life = true, _controlGamer;

    bool _bonus, _alarm;

    /// <summary>
    /// The starting value of 65 equals the ceiling that the Satiety setter enforces, so every new
    /// character starts at the maximum.
    /// </summary>
    int _satiety = 65;
    int _ageOfDeath;

    int _typeChInt;

    int _skill;

    /// <summary>
    /// Every preset keeps the starting cash of 1800 except Flesh, which sets it to 0.
    /// </summary>
    int _cash = 1800;
    int _diseaseXRay;

    float _bleeding;
    /// <summary>
    /// The starting value of 50 equals the ceiling that the CurHealth setter enforces.
    /// </summary>
    float _curHealth = 50;

    string _curMap;

    /// <summary>
    /// Both names start as empty strings rather than null. Every preset assigns both of them.
    /// </summary>
    string _nameCharac = string.Empty;
    string _nameU = string.Empty;

    /// <summary>
    /// These clips are loaded with Resources.Load and an "as" cast. They are null if the asset is
    /// missing or has another type.
    /// </summary>
    AudioClip _audioDeath, _audioStep_L, _audioStep_R;

    TypeCharacter _typeChar;

    /// <summary>
    /// The current tile and the task tile always start as the same tile in the constructors shown.
    /// Either a fixed index or one random pick supplies it. The aggressor tile is left null.
    /// </summary>
    ConstructorGex _curGexChar, _taskGexChar, _aggressorGexChar;

    /// <summary>
    /// No constructor here sets this reference to another character, so it starts null.
    /// </summary>
    ConstructorChar _aggressor;

    Texture2D _textureChar;

    GameObject _charUnits;

    /// <summary>
    /// Field initializers run before the subclass constructor body, so the ten NoneSub placeholders
    /// already exist when a preset overwrites slot 0. Presets that skip the backpack, such as
    /// Flesh, keep all ten placeholders.
    /// </summary>
    ConstructorSubject[] _CharBackpack = new ConstructorSubject[10] { new NoneSub(), new NoneSub(), new NoneSub(), new NoneSub(), new NoneSub(), new NoneSub(), new NoneSub(), new NoneSub(), new NoneSub(), new NoneSub() };

    /// <summary>
    /// Every preset in this file fills all four slots. Empty slots get a NoneSub object rather than
    /// null.
    /// </summary>
    ConstructorSubject _suitChar, _weaponChar, _artChar, _detectorChar;

    public AudioClip AudioStep_L
    {
        get { return _audioStep_L; }
        set { _audioStep_L = value; }
    }
    public AudioClip AudioStep_R
    {
        get { return _audioStep_R; }
        set { _audioStep_R = value; }
    }
    public AudioClip AudioDeath
    {
        get { return _audioDeath; }
        set { _audioDeath = value; }
    }
    public bool Bonus
    {
        get { return _bonus; }
        set { _bonus = value; }
    }
    public int AgeOfDeath
    {
        get { return _ageOfDeath; }
        set { _ageOfDeath = value; }
    }
    public bool Alarm
    {
        get { return _alarm; }
        set { _alarm = value; }
    }
    /// <summary>
    /// The setter replaces the whole array and does not check its length. Any code that assumes ten
    /// slots therefore depends on what callers assign here.
    /// </summary>
    public ConstructorSubject[] CharBackpack
    {
        get { return _CharBackpack; }
        set { _CharBackpack = value; }
    }
    public int DiseaseXRay
    {
        get { return _diseaseXRay; }
        // Negative values are clamped to 0, and there is no upper bound. For example, 3 - 5 stores
        // 0, while 500 is stored unchanged.
        set { if (value >= 0) _diseaseXRay = value; if (value < 0) _diseaseXRay = 0; }
    }
    public bool ControlGamer
    {
        get { return _controlGamer; }
        set { _controlGamer = value; }
    }
    /// <summary>
    /// Setting this flag alone does not change CharUnits or AgeOfDeath.
    /// </summary>
    public bool Life
    {
        get { return _life; }
        set { _life = value; }
    }
    public float Bleeding
    {
        get { return _bleeding; }
        // Negative values become 0. For example, 0.3f - 0.5f stores 0. A NaN value fails both
        // comparisons, so it leaves the old value in place.
        set { if (value >= 0) _bleeding = value; if (value < 0) _bleeding = 0; }
    }
    public TypeCharacter TypeChar
    {
        get { return _typeChar; }
        set { _typeChar = value; }
    }
    public string NameCharac
    {
        get { return _nameCharac; }
        set { _nameCharac = value; }
    }
    public string NameU
    {
        get { return _nameU; }
        set { _nameU = value; }
    }
    public ConstructorChar Aggressor
    {
        get { return _aggressor; }
        set { _aggressor = value; }
    }
    public ConstructorGex CurGexChar
    {
        get { return _curGexChar; }
        set { _curGexChar = value; }
    }
    public ConstructorGex TaskGexChar
    {
        get { return _taskGexChar; }
        set { _taskGexChar = value; }
    }
    public ConstructorGex AggressorGexChar
    {
        get { return _aggressorGexChar; }
        set { _aggressorGexChar = value; }
    }
    public Texture2D TextureChar
    {
        get { return _textureChar; }
        set { _textureChar = value; }
    }
    public GameObject CharUnits
    {
        get { return _charUnits; }
        set { _charUnits = value; }
    }
    public int Skill
    {
        get { return _skill; }
        set { _skill = value; }
    }
    public ConstructorSubject SuitChar
    {
        get { return _suitChar; }
        set { _suitChar = value; }
    }
    public ConstructorSubject WeaponChar
    {
        get { return _weaponChar; }
        set { _weaponChar = value; }
    }
    public ConstructorSubject ArtChar
    {
        get { return _artChar; }
        set { _artChar = value; }
    }
    public ConstructorSubject DetectorChar
    {
        get { return _detectorChar; }
        set { _detectorChar = value; }
    }
    public int Cash
    {
        get { return _cash; }
        set { _cash = value; }
    }
    public float CurHealth
    {
        get { return _curHealth; }
        // Only the top is capped: 45 + 10 stores 50, while 10 - 30 stores -20 because there is no
        // lower clamp. A NaN value fails both tests and leaves the old value unchanged.
        set { if (value <= 50) _curHealth = value; if (value > 50) _curHealth = 50; }
    }
    public int TypeChInt
    {
        get { return _typeChInt; }
        set { _typeChInt = value; }
    }
    public string CurMap
    {
        get { return _curMap; }
        set { _curMap = value; }
    }
    public int Satiety
    {
        get { return _satiety; }
        // Only the top is capped: 60 + 20 stores 65, and values below 0 are kept as they are.
        set { if (value <= 65) _satiety = value; if (value > 65) _satiety = 65; }
    }
}
/// <summary>
/// This is the player-controlled preset. It starts on tile 203 and carries a PowerEnginee in its
/// backpack.
/// </summary>
public class Hero : ConstructorChar
{
    public Hero()
    {
        ControlGamer = true;
        // The tile library must hold more than 203 entries for this fixed index to be valid.
        CurGexChar = Gexa.GexLib[203];
        TaskGexChar = CurGexChar;
        // Each construction instantiates a new icon object in the scene. Nothing in this file
        // destroys it, so creating extra presets leaves extra icons behind.
        CharUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/GasMask64A");
        // GameObject.Find returns null when no active object has the tile's NameGex, and reading
        // .transform from null throws. The scene must therefore be loaded first.
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        NameCharac = "Странник";
        CharUnits.name = NameCharac;
        // NameU copies the icon's final name, so it always matches the object in the hierarchy.
        // NameCharac may hold only the group label.
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Странник;
        // The texture is loaded separately from the sprite, from the same path. It ends up null if
        // the asset at that path is not a Texture2D.
        TextureChar = Resources.Load("Sprites/IconGroup/GasMask64A") as Texture2D;
        Skill = 0;
        SuitChar = new Jacket();
        WeaponChar = new PM();
        ArtChar = new NoneSub();
        DetectorChar = new NoneSub();
        TypeChInt = 0;
        // Only slot 0 is replaced, and slots 1 to 9 remain NoneSub.
        CharBackpack[0] = new PowerEnginee();
        AudioDeath = Resources.Load("Sound/human/die2") as AudioClip;
        AudioStep_L = Resources.Load("Sound/human/new_gravel1") as AudioClip;
        AudioStep_R = Resources.Load("Sound/human/new_gravel2") as AudioClip;
    }
}
public class HeroСhemist : ConstructorChar
{
    /// <summary>
    /// This player-controlled preset shares TypeChar Ученые and TypeChInt 11 with Scientist. Those
    /// two values cannot tell them apart; ControlGamer is what differs.
    /// </summary>
    public HeroСhemist()
    {
        ControlGamer = true;
        CurGexChar = Gexa.GexLib[203];
        TaskGexChar = CurGexChar;
        CharUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Ecolog64");
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        NameCharac = "Химик";
        CharUnits.name = NameCharac;
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Ученые;
        TextureChar = Resources.Load("Sprites/IconGroup/Ecolog64") as Texture2D;
        Skill = 0;
        SuitChar = new SuitEcolog();
        WeaponChar = new TOZ34();
        CharBackpack[0] = new Bint();
        ArtChar = new NoneSub();
        // This is the only player preset that starts with a detector instead of a NoneSub
        // placeholder.
        DetectorChar = new DetectorOtklik();
        TypeChInt = 11;
        AudioDeath = Resources.Load("Sound/human/deathEcolog") as AudioClip;
        AudioStep_L = Resources.Load("Sound/human/new_gravel1") as AudioClip;
        AudioStep_R = Resources.Load("Sound/human/new_gravel2") as AudioClip;
    }
}
public class Netral : ConstructorChar
{
    public Netral()
    {
        ControlGamer = false;
        // The label is assigned before the icon name is built, because the name appends it as its
        // suffix.
        NameCharac = "Одиночки";
        CurGexChar = Gexa.GexLib[161];
        TaskGexChar = Gexa.GexLib[161];
        CharUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/StalkerIcon64");
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        // The name is a random first name, a space, a random nickname, a comma and the group
        // label. Each pick is independent, so two characters can get the same name.
        CharUnits.name = NameCharacter.NameCharLib[UnityEngine.Random.Range(0, NameCharacter.NameCharLib.Length)] + " " + NameCharacter.NickCharLib[UnityEngine.Random.Range(0, NameCharacter.NickCharLib.Length)] + ", " + NameCharac;
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Одиночки;
        TextureChar = Resources.Load("Sprites/IconGroup/StalkerIcon64") as Texture2D;
        Skill = 0;
        SuitChar = new Jacket();
        WeaponChar = new PM();
        // The two level checks cannot both pass, so at most one upgrade applies. On "Dump" the
        // skill is 1 and the weapon is an MP135 while the Jacket is kept. On any level other than
        // "Kordon" or "Dump", for example "Bar", the second branch sets skill 3, a StalkerSuit and
        // an MP135. On "Kordon" the Jacket and PM defaults remain.
        if (Application.loadedLevelName == "Dump")
        {
            Skill = 1;
            WeaponChar = new MP135();
        }
        if (Application.loadedLevelName != "Kordon" && Application.loadedLevelName != "Dump")
        {
            Skill = 3;
            SuitChar = new StalkerSuit();
            WeaponChar = new MP135();
        }
        CharBackpack[0] = new Bint();
        ArtChar = new NoneSub();
        DetectorChar = new DetectorOtklik();
        TypeChInt = 1;
        AudioDeath = Resources.Load("Sound/human/deathNetral") as AudioClip;
        AudioStep_L = Resources.Load("Sound/human/new_gravel1") as AudioClip;
        AudioStep_R = Resources.Load("Sound/human/new_gravel2") as AudioClip;
    }
}
public class Bandit : ConstructorChar
{
    public Bandit()
    {
        ControlGamer = false;
        NameCharac = "Бандиты";
        CurGexChar = Gexa.GexLib[272];
        TaskGexChar = Gexa.GexLib[272];
        CharUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Bandit64C");
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        // The suffix here is a fixed word rather than NameCharac, so the icon name and the label
        // differ.
        CharUnits.name = NameCharacter.NameCharLib[UnityEngine.Random.Range(0, NameCharacter.NameCharLib.Length)] + " " + NameCharacter.NickCharLib[UnityEngine.Random.Range(0, NameCharacter.NickCharLib.Length)] + ", Бандит";
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Бандиты;
        TextureChar = Resources.Load("Sprites/IconGroup/Bandit64C") as Texture2D;
        Skill = 0;
        SuitChar = new BanditJacket();
        WeaponChar = new Obres();
        // On "Dump" the skill stays 0 and only the weapon changes to TOZ34. Levels other than
        // "Kordon", "DarkValley" and "Dump" get skill 2, a Cloak and a Winchester1300. "Kordon"
        // and "DarkValley" keep the BanditJacket and Obres.
        if (Application.loadedLevelName == "Dump")
        {
            Skill = 0;
            WeaponChar = new TOZ34();
        }
        if (Application.loadedLevelName != "Kordon" && Application.loadedLevelName != "DarkValley" && Application.loadedLevelName != "Dump")
        {
            Skill = 2;
            SuitChar = new Cloak();
            WeaponChar = new Winchester1300();
        }
        CharBackpack[0] = new Bint();
        ArtChar = new NoneSub();
        DetectorChar = new NoneSub();
        TypeChInt = 2;
        AudioDeath = Resources.Load("Sound/human/deathBandit") as AudioClip;
        AudioStep_L = Resources.Load("Sound/human/new_gravel1") as AudioClip;
        AudioStep_R = Resources.Load("Sound/human/new_gravel2") as AudioClip;
    }
}
public class Army : ConstructorChar
{
    public Army()
    {
        ControlGamer = false;
        NameCharac = "Военные";
        CurGexChar = Gexa.GexLib[36];
        TaskGexChar = Gexa.GexLib[36];
        CharUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Army64");
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        // The name draws from the rank and surname lists instead of the first-name and nickname
        // lists. It ends with a fixed suffix rather than NameCharac.
        CharUnits.name = NameCharacter.RankLib[UnityEngine.Random.Range(0, NameCharacter.RankLib.Length)] + " " + NameCharacter.SurnameCharLib[UnityEngine.Random.Range(0, NameCharacter.SurnameCharLib.Length)] + ", Военный";
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Военные;
        TextureChar = Resources.Load("Sprites/IconGroup/Army64") as Texture2D;
        // This preset has no level-dependent branch, so every Army unit gets the same skill and
        // equipment.
        Skill = 0;
        SuitChar = new Armor6B5();
        WeaponChar = new AKSy();
        CharBackpack[0] = new Bint();
        ArtChar = new NoneSub();
        DetectorChar = new NoneSub();
        TypeChInt = 3;
        AudioDeath = Resources.Load("Sound/human/deathArmy") as AudioClip;
        AudioStep_L = Resources.Load("Sound/human/new_gravel1") as AudioClip;
        AudioStep_R = Resources.Load("Sound/human/new_gravel2") as AudioClip;
    }
}
public class Duty : ConstructorChar
{
    public Duty()
    {
        ControlGamer = false;
        NameCharac = "Долг";
        CurGexChar = Gexa.GexLib[406];
        TaskGexChar = Gexa.GexLib[406];
        CharUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Dolg64");
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        CharUnits.name = NameCharacter.NameCharLib[UnityEngine.Random.Range(0, NameCharacter.NameCharLib.Length)] + " " + NameCharacter.NickCharLib[UnityEngine.Random.Range(0, NameCharacter.NickCharLib.Length)] + ", " + NameCharac;
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Долг;
        TextureChar = Resources.Load("Sprites/IconGroup/Dolg64") as Texture2D;
        Skill = 0;
        SuitChar = new ArmorDuty();
        WeaponChar = new Bekas12();
        // On any of these five levels the skill becomes 2 and the weapon becomes an AK74. The
        // ArmorDuty suit is kept on every level.
        if (Application.loadedLevelName == "Bar" || Application.loadedLevelName == "Military" || Application.loadedLevelName == "DarkValley" || Application.loadedLevelName == "Radar" || Application.loadedLevelName == "RedForest")
        {
            Skill = 2;
            WeaponChar = new AK74();
        }
        CharBackpack[0] = new Bint();
        ArtChar = new NoneSub();
        DetectorChar = new DetectorOtklik();
        TypeChInt = 4;
        AudioDeath = Resources.Load("Sound/human/deathDuty") as AudioClip;
        AudioStep_L = Resources.Load("Sound/human/new_gravel1") as AudioClip;
        AudioStep_R = Resources.Load("Sound/human/new_gravel2") as AudioClip;
    }
}
public class Mercenary : ConstructorChar
{
    public Mercenary()
    {
        ControlGamer = false;
        NameCharac = "Наемники";
        CurGexChar = Gexa.GexLib[256];
        TaskGexChar = Gexa.GexLib[256];
        CharUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Mercenaries64");
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        // Remove drops the last character of the label, so the eight-character "Наемники" becomes
        // seven characters in the suffix. NameCharac itself keeps all eight.
        CharUnits.name = NameCharacter.NameCharLib[UnityEngine.Random.Range(0, NameCharacter.NameCharLib.Length)] + " " + NameCharacter.NickCharLib[UnityEngine.Random.Range(0, NameCharacter.NickCharLib.Length)] + ", " + NameCharac.Remove(NameCharac.Length - 1, 1);
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Наемники;
        TextureChar = Resources.Load("Sprites/IconGroup/Mercenaries64") as Texture2D;
        Skill = 0;
        SuitChar = new MercenarySyit();
        WeaponChar = new Winchester1300();
        CharBackpack[0] = new Bint();
        ArtChar = new NoneSub();
        DetectorChar = new NoneSub();
        TypeChInt = 5;
        AudioDeath = Resources.Load("Sound/human/deathMercenary") as AudioClip;
        AudioStep_L = Resources.Load("Sound/human/new_gravel1") as AudioClip;
        AudioStep_R = Resources.Load("Sound/human/new_gravel2") as AudioClip;
    }
}
public class Freedom : ConstructorChar
{
    public Freedom()
    {
        ControlGamer = false;
        NameCharac = "Свобода";
        CurGexChar = Gexa.GexLib[250];
        TaskGexChar = Gexa.GexLib[250];
        CharUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Freedom64new");
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        CharUnits.name = NameCharacter.NameCharLib[UnityEngine.Random.Range(0, NameCharacter.NameCharLib.Length)] + " " + NameCharacter.NickCharLib[UnityEngine.Random.Range(0, NameCharacter.NickCharLib.Length)] + ", " + NameCharac;
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Свобода;
        TextureChar = Resources.Load("Sprites/IconGroup/Freedom64new") as Texture2D;
        Skill = 0;
        SuitChar = new WindFreedom();
        WeaponChar = new Winchester1300();
        // On these four levels the skill becomes 2 and the weapon becomes an IL86, while the
        // WindFreedom suit stays. "Bar" is not in this list, unlike the Duty check.
        if (Application.loadedLevelName == "Military" || Application.loadedLevelName == "DarkValley" || Application.loadedLevelName == "Radar" || Application.loadedLevelName == "RedForest")
        {
            Skill = 2;
            WeaponChar = new IL86();
        }
        CharBackpack[0] = new Bint();
        ArtChar = new NoneSub();
        DetectorChar = new DetectorOtklik();
        TypeChInt = 6;
        AudioDeath = Resources.Load("Sound/human/deathFreedom") as AudioClip;
        AudioStep_L = Resources.Load("Sound/human/new_gravel1") as AudioClip;
        AudioStep_R = Resources.Load("Sound/human/new_gravel2") as AudioClip;
    }
}
public class ClearSky : ConstructorChar
{
    public ClearSky()
    {
        ControlGamer = false;
        // The label contains a space, while the enum member uses an underscore, so
        // TypeChar.ToString() and NameCharac differ for this preset.
        NameCharac = "Чистое небо";
        // ClearSky, Freedom, Monolith and Scientist all start on tile 250, so their icons are
        // placed at the same position.
        CurGexChar = Gexa.GexLib[250];
        TaskGexChar = Gexa.GexLib[250];
        CharUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/ClearSky64A");
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        CharUnits.name = NameCharacter.NameCharLib[UnityEngine.Random.Range(0, NameCharacter.NameCharLib.Length)] + " " + NameCharacter.NickCharLib[UnityEngine.Random.Range(0, NameCharacter.NickCharLib.Length)] + ", " + NameCharac;
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Чистое_небо;
        TextureChar = Resources.Load("Sprites/IconGroup/ClearSky64A") as Texture2D;
        Skill = 0;
        SuitChar = new Jacket();
        WeaponChar = new TOZ34();
        // Skill stays 0 in every branch here; only the suit and weapon change. The two checks are
        // disjoint: "Radar" gets ChN2Suit and LR300ML, the five listed levels get ChN1Suit and
        // AKSy, and any other level keeps Jacket and TOZ34.
        if (Application.loadedLevelName == "Bar" || Application.loadedLevelName == "DeadCity" || Application.loadedLevelName == "Military" || Application.loadedLevelName == "DarkValley" || Application.loadedLevelName == "RedForest")
        {
            SuitChar = new ChN1Suit();
            WeaponChar = new AKSy();
        }
        if (Application.loadedLevelName == "Radar")
        {
            SuitChar = new ChN2Suit();
            WeaponChar = new LR300ML();
        }
        CharBackpack[0] = new Bint();
        ArtChar = new NoneSub();
        DetectorChar = new DetectorOtklik();
        TypeChInt = 7;
        AudioDeath = Resources.Load("Sound/human/deathChN") as AudioClip;
        AudioStep_L = Resources.Load("Sound/human/new_gravel1") as AudioClip;
        AudioStep_R = Resources.Load("Sound/human/new_gravel2") as AudioClip;
    }
}
public class Monolith : ConstructorChar
{
    public Monolith()
    {
        ControlGamer = false;
        NameCharac = "Монолит";
        CurGexChar = Gexa.GexLib[250];
        TaskGexChar = Gexa.GexLib[250];
        CharUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Monolith64Var");
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        CharUnits.name = NameCharacter.NameCharLib[UnityEngine.Random.Range(0, NameCharacter.NameCharLib.Length)] + " " + NameCharacter.NickCharLib[UnityEngine.Random.Range(0, NameCharacter.NickCharLib.Length)] + ", " + NameCharac;
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Монолит;
        TextureChar = Resources.Load("Sprites/IconGroup/Monolith64Var") as Texture2D;
        Skill = 0;
        SuitChar = new MonolithSuit();
        // This preset has no level-dependent branch.
        WeaponChar = new Remington870Tactical();
        CharBackpack[0] = new Bint();
        ArtChar = new NoneSub();
        DetectorChar = new DetectorOtklik();
        TypeChInt = 8;
        AudioDeath = Resources.Load("Sound/human/deathMonolith") as AudioClip;
        AudioStep_L = Resources.Load("Sound/human/new_gravel1") as AudioClip;
        AudioStep_R = Resources.Load("Sound/human/new_gravel2") as AudioClip;
    }
}
public class Scientist : ConstructorChar
{
    public Scientist()
    {
        ControlGamer = false;
        NameCharac = "Ученые";
        CurGexChar = Gexa.GexLib[250];
        TaskGexChar = Gexa.GexLib[250];
        CharUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Ecolog64");
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        // The name has a single random pick from the surname list followed by the label. It uses
        // no first name or nickname.
        CharUnits.name = NameCharacter.SurnameCharLib[UnityEngine.Random.Range(0, NameCharacter.SurnameCharLib.Length)] + ", " + NameCharac;
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Ученые;
        TextureChar = Resources.Load("Sprites/IconGroup/Ecolog64") as Texture2D;
        Skill = 0;
        SuitChar = new SuitEcolog();
        WeaponChar = new TOZ34();
        CharBackpack[0] = new Bint();
        ArtChar = new NoneSub();
        DetectorChar = new DetectorOtklik();
        // The value 11 matches the player chemist preset rather than continuing the 0 to 9
        // sequence used by the other presets.
        TypeChInt = 11;
        AudioDeath = Resources.Load("Sound/human/deathEcolog") as AudioClip;
        AudioStep_L = Resources.Load("Sound/human/new_gravel1") as AudioClip;
        AudioStep_R = Resources.Load("Sound/human/new_gravel2") as AudioClip;
    }
}
public class Flesh : ConstructorChar
{
    public Flesh()
    {
        ControlGamer = false;
        NameCharac = "Плоть";
        // Random.Range with int arguments excludes the upper bound, so a list of N tiles yields
        // indices 0 to N-1.
        CurGexChar = Gexa.GexLib[UnityEngine.Random.Range(0, Gexa.GexLib.Count)];
        TaskGexChar = CurGexChar;
        CharUnits = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Flesh64");
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        // Here the label comes first, followed by two independent picks from the same list. The
        // two picks can be the same entry.
        CharUnits.name = NameCharac + ", " + NameCharacter.NameMutantFemenineLib[UnityEngine.Random.Range(0, NameCharacter.NameMutantFemenineLib.Length)] + ", " + NameCharacter.NameMutantFemenineLib[UnityEngine.Random.Range(0, NameCharacter.NameMutantFemenineLib.Length)];
        NameU = CharUnits.name;
        // No TextureChar is assigned, so it stays null. The backpack is never written, so all ten
        // slots keep their NoneSub placeholders.
        TypeChar = TypeCharacter.Плоть;
        Skill = 0;
        SuitChar = new FleshSkin();
        WeaponChar = new WeaFlesh();
        ArtChar = new NoneSub();
        DetectorChar = new NoneSub();
        TypeChInt = 9;
        // This is the only preset that clears the starting cash of 1800.
        Cash = 0;
        AudioDeath = Resources.Load("Sound/monsters/flesh_death_0") as AudioClip;
        // The step clips for this preset come from the monster idle sounds rather than the gravel
        // sounds that the human presets use.
        AudioStep_L = Resources.Load("Sound/monsters/flesh_idle_3") as AudioClip;
        AudioStep_R = Resources.Load("Sound/monsters/flesh_idle_1") as AudioClip;
    }
}
