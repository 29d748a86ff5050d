/*
 * Serves as one flat bag of item attributes behind plain get/set properties. Each item class
 * assigns only what it needs in its constructor, and every other value keeps its field default.
 * State is the only property with logic: its setter keeps the stored value within 0 to 100. The
 * nested TypeSubject enum tags an item's category, and TypeGrenade holds a second classification
 * value.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ConstructorSubject
{
    /// <summary>
    /// Any item whose constructor sets no name reads back "None".
    /// </summary>
    private string _NameSubject = "None";

    private Texture2D _TextureSubject;

    private Texture2D _iconCharacter;

    private Texture2D _iconCharacterDead;

    private Texture2D _fireButton;

    private Texture2D _cartridgesImage;

    private AudioClip _audioSlot;

    private AudioClip _audioFire;

    private AudioClip _audioReload;

    private int _CostSubject;

    /// <summary>
    /// The description also defaults to "None". ConstructorNoneSubject, NoneSub and NoneSuit
    /// replace it with an empty string.
    /// </summary>
    private string _DescriptionSubject = "None";

    private float _WeightSubject;

    /// <summary>
    /// The default is TypeSubject.None because None is the enum's first member, value 0.
    /// </summary>
    private ConstructorSubject.TypeSubject _typeSubj;

    private float _Protection;

    private float _Damage;

    private int _Range;

    /// <summary>
    /// State starts at 100, the upper bound that the State setter enforces.
    /// </summary>
    private float _State = 100f;

    /// <summary>
    /// Wear starts at 0.3. Of the items shown, only Sweater and NoneSuit set it to 0, so every
    /// other suit keeps 0.3.
    /// </summary>
    private float _wear = 0.3f;

    private int _xRayProtection;

    private int _cartridge;

    private int _cartridgeInMagazine;

    private float _rateOfFire;

    private bool _automaticFire;

    /// <summary>
    /// Stack starts at 1 rather than 0.
    /// </summary>
    private int _stack = 1;

    private bool _sightInstallation;

    private bool _possibilityOfInstallation;

    private string _nameOfSightInstallation;

    private bool _grenadeInstallation;

    private bool _grenadePossibilityOfInstallation;

    private string _nameOfgrenadeInstallation;

    /// <summary>
    /// Defaults to TypeGrenade.None, the first member, value 0.
    /// </summary>
    private ConstructorSubject.TypeGrenade _typeGren;

    private int _doping;

    private float _sanitation;

    private float _bleeding;

    private float _force;

    private int _hunger;

    /// <summary>
    /// Apart from State, no setter checks its input, so negative numbers and null references are
    /// stored as given.
    /// </summary>
    public string NameOfgrenadeInstallation
    {
        get
        {
            return this._nameOfgrenadeInstallation;
        }
        set
        {
            this._nameOfgrenadeInstallation = value;
        }
    }

    public bool GrenadePossibilityOfInstallation
    {
        get
        {
            return this._grenadePossibilityOfInstallation;
        }
        set
        {
            this._grenadePossibilityOfInstallation = value;
        }
    }

    public bool GrenadeInstallation
    {
        get
        {
            return this._grenadeInstallation;
        }
        set
        {
            this._grenadeInstallation = value;
        }
    }

    public string NameOfSightInstallation
    {
        get
        {
            return this._nameOfSightInstallation;
        }
        set
        {
            this._nameOfSightInstallation = value;
        }
    }

    public bool PossibilityOfInstallation
    {
        get
        {
            return this._possibilityOfInstallation;
        }
        set
        {
            this._possibilityOfInstallation = value;
        }
    }

    public bool SightInstallation
    {
        get
        {
            return this._sightInstallation;
        }
        set
        {
            this._sightInstallation = value;
        }
    }

    public int Stack
    {
        get
        {
            return this._stack;
        }
        set
        {
            this._stack = value;
        }
    }

    public float RateOfFire
    {
        get
        {
            return this._rateOfFire;
        }
        set
        {
            this._rateOfFire = value;
        }
    }

    public AudioClip AudioFire
    {
        get
        {
            return this._audioFire;
        }
        set
        {
            this._audioFire = value;
        }
    }

    public AudioClip AudioReload
    {
        get
        {
            return this._audioReload;
        }
        set
        {
            this._audioReload = value;
        }
    }

    public AudioClip AudioSlot
    {
        get
        {
            return this._audioSlot;
        }
        set
        {
            this._audioSlot = value;
        }
    }

    public bool AutomaticFire
    {
        get
        {
            return this._automaticFire;
        }
        set
        {
            this._automaticFire = value;
        }
    }

    /// <summary>
    /// Reads and writes _cartridgeInMagazine under a different public name.
    /// </summary>
    public int CartridgeInMagazineFull
    {
        get
        {
            return this._cartridgeInMagazine;
        }
        set
        {
            this._cartridgeInMagazine = value;
        }
    }

    public int Cartridge
    {
        get
        {
            return this._cartridge;
        }
        set
        {
            this._cartridge = value;
        }
    }

    /// <summary>
    /// Among the suits defined here the value runs from 0 (the default) to 2.
    /// </summary>
    public int XRayProtection
    {
        get
        {
            return this._xRayProtection;
        }
        set
        {
            this._xRayProtection = value;
        }
    }

    public float Sanitation
    {
        get
        {
            return this._sanitation;
        }
        set
        {
            this._sanitation = value;
        }
    }

    public float Bleeding
    {
        get
        {
            return this._bleeding;
        }
        set
        {
            this._bleeding = value;
        }
    }

    public float Force
    {
        get
        {
            return this._force;
        }
        set
        {
            this._force = value;
        }
    }

    public float State
    {
        get
        {
            return this._State;
        }
        // The value is stored only while the current stored state lies within 0 to 100; the checks
        // after that pull it back into range. Setting 130 stores 130 and then 100, setting -5 ends
        // at 0, and setting 40 keeps 40.
        set
        {
            if (this._State >= 0f && this._State <= 100f)
            {
                this._State = value;
            }
            if (this._State < 0f)
            {
                this._State = 0f;
            }
            if (this._State > 100f)
            {
                this._State = 100f;
            }
        }
    }

    /// <summary>
    /// Among the suits defined here the value runs from 0 (Sweater, NoneSuit) to 62 (ChN2Suit).
    /// </summary>
    public float Protection
    {
        get
        {
            return this._Protection;
        }
        set
        {
            this._Protection = value;
        }
    }

    public int Doping
    {
        get
        {
            return this._doping;
        }
        set
        {
            this._doping = value;
        }
    }

    public string NameSubject
    {
        get
        {
            return this._NameSubject;
        }
        set
        {
            this._NameSubject = value;
        }
    }

    public Texture2D TextureSubject
    {
        get
        {
            return this._TextureSubject;
        }
        set
        {
            this._TextureSubject = value;
        }
    }

    public Texture2D IconCharacter
    {
        get
        {
            return this._iconCharacter;
        }
        set
        {
            this._iconCharacter = value;
        }
    }

    public Texture2D IconCharacterDead
    {
        get
        {
            return this._iconCharacterDead;
        }
        set
        {
            this._iconCharacterDead = value;
        }
    }

    public Texture2D FireButton
    {
        get
        {
            return this._fireButton;
        }
        set
        {
            this._fireButton = value;
        }
    }

    public Texture2D CartridgesImage
    {
        get
        {
            return this._cartridgesImage;
        }
        set
        {
            this._cartridgesImage = value;
        }
    }

    /// <summary>
    /// Item prices here run from 0 to 16000.
    /// </summary>
    public int CostSubject
    {
        get
        {
            return this._CostSubject;
        }
        set
        {
            this._CostSubject = value;
        }
    }

    public string DescriptionSubject
    {
        get
        {
            return this._DescriptionSubject;
        }
        set
        {
            this._DescriptionSubject = value;
        }
    }

    /// <summary>
    /// Suit weights here run from 0 to 6.5.
    /// </summary>
    public float WeightSubject
    {
        get
        {
            return this._WeightSubject;
        }
        set
        {
            this._WeightSubject = value;
        }
    }

    public ConstructorSubject.TypeSubject TypeSubj
    {
        get
        {
            return this._typeSubj;
        }
        set
        {
            this._typeSubj = value;
        }
    }

    public ConstructorSubject.TypeGrenade TypeGren
    {
        get
        {
            return this._typeGren;
        }
        set
        {
            this._typeGren = value;
        }
    }

    public float Damage
    {
        get
        {
            return this._Damage;
        }
        set
        {
            this._Damage = value;
        }
    }

    public int Range
    {
        get
        {
            return this._Range;
        }
        set
        {
            this._Range = value;
        }
    }

    public float Wear
    {
        get
        {
            return this._wear;
        }
        set
        {
            this._wear = value;
        }
    }

    public int Hunger
    {
        get
        {
            return this._hunger;
        }
        set
        {
            this._hunger = value;
        }
    }

    /// <summary>
    /// The suit classes set Suit, and the empty-slot subjects set None.
    /// </summary>
    public enum TypeSubject
    {
        None,
        Suit,
        Weapon,
        Artefact,
        Detector,
        MutantsSubject,
        OtherSubject,
        QuestSubject,
        Grenade
    }

    /// <summary>
    /// The member order sets the values None 0, NATO 1 and USSR 2.
    /// </summary>
    public enum TypeGrenade
    {
        None,
        NATO,
        USSR
    }
}
