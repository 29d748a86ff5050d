/*
 * Runs the turn flow of a turn-based combat and keeps, mostly as static fields, the layout
 * offsets, panel flags, textures and sounds that the rest of the class shares. ShotFire hides the
 * info panel, clears the move markers and colours the shooter's and target's Gex objects, then
 * starts Attack through AttackCoroutine. Attack reloads or fires the character at
 * CharacterMotion._curCharacter on the one at _currentCharacterNumber, then applies damage, wear
 * and death and plays the shot sounds. CompleteMove and CompleteDeadMove end a turn by clearing
 * markers and calling Methods.RemoveTask, Bonus.BonusCharacter, ArtRespawn and NextCharacter in
 * that order. Only CompleteMove autosaves and advances CharacterMotion._curCharacter.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour
{
//group offset
    public static int _QuantityClipsOfAdvertising;
    int _posY;
    public static int _posY2;
    int _posX2;
    public static int _posY3;
    int _posX3;
    public static int _posY4;
    int _posX4;
    public static int _posX5;
    int _posX2_3;
//parameters offset
    public static int _posY5;
    public static int _posY6;
    public static int _posY7;
    public static int _posY8;
    public static int _posY9;
    public static int _posX8;
    public static int _posX9;
    public static int _posX10;
    public static int _posY10;
    public static int _posY16;
    public static int _posY32;
    public static int _posX32;
    public static int _posY64;
    int _posY96;

//states offset
    int _posY3_8;
    int _posBottomY4;
    int _posBottomY6;
    int _posBottomY8;
    int _posBottomY3_8;
    int _posLeftY8;
    int _posLeftY2;
    int _posLeftY4;
    int _posLeftX5;
    int _posLeftX8;
    int _posRightX8;
    int _posBottomX8;
    public static int _posBottomX10;
    int _posBottomY16;
    int _posBottomY32;
    int _posCharTurg;
    float _posQueue;
    float _iconCharSize;
    public static float angleArrow;
    public static Vector2 touchPosF;
    public static Vector2 touchPosL;
    public static float vecSwipe;
    public int _numberGroup;
    int _numberI;
    public static int _numberGroupOfCharInGuide;
    public static int _Range;
    public static int _TaskNum;
    /// <summary>
    /// Counted up in CompleteMove each time the turn passes to character index 1; _RateGame is set
    /// only when the count equals exactly 58, so it fires once.
    /// </summary>
    public int _RateNum;
    /// <summary>
    /// These lists are static, so every Inventory instance shares one copy, and the contents
    /// survive scene loads until something clears them.
    /// </summary>
    public static List<int> _CurrentCharUnit = new List<int>();
    public static List<int> _CurrentPoint = new List<int>();
    public static ConstructorChar UnionCharacter;
    public GUIStyle _guiEquipment;
    public GUIStyle _guiIconGroup;
    public GUIStyle _StateCh;
    public GUIStyle _StateH;
    public GUIStyle _RedFont;
    public GUIStyle _ComentsFont;
    public GUIStyle _ComentsFontYellow;
    public static GameObject _CurtainIconCharacterU;
    public static GameObject _CurtainGUIEquipment;
    public static GameObject _CurtainInventory;
    public static GameObject _CurtainState;
    public static GameObject _CurtainUnitChar;
    /// <summary>
    /// Its LineRenderer draws the shot trace in Attack from the shooter to the target. Both ends
    /// are then moved onto the camera position, which leaves a zero-length line.
    /// </summary>
    public static GameObject _Fire;
   
    public static Vector3 _camPos;
    public static string _heroInTask;
    //bools
    public static bool _Equipment;
    public static bool _StateGG;
    public static bool _Inventory;
    public static bool _CharacterInformation;
    public static bool _PointInformation;
    public static bool _GG_Char;
    public static bool _invSubj;
    public static bool _PointInf;
    public static bool _Cache;
    public static bool _Exchange;
    public static bool _JoinBool;
    public static bool _DeathCharWeapon;
    public static bool _GGActive;
    public static bool _StateCharacter;
    public static bool _fireButton;
    public static bool _touls;
    public static bool _save;
    public static bool _load;
    public static bool _queueBool;
    public static bool _diplomacy;
    public static bool _taskBool;
    public static bool _taskText;
    public static bool _taskReward;
    public static bool _NoneReward;
    public static bool _taskChoice;
    public static bool _gameOver;
    public static bool _choiceFighter;
    public static bool _Advertising;
    public static bool _RewardAdvertising;
    public static bool _NoneIntertnet;
    public static bool _NoneDevice;
    public static bool _hasKey;
    public static bool _HungerBool;
    public static bool _LimitAdv;
    public static bool _HelpBool;
    public static bool _HelpField;
    public static bool _HelpField1;
    public static bool _RateGame;
    public static bool _repeirs;




//object
    public static ConstructorSubject _currentSubject;
    public static ConstructorSubject _QuestSubject;
    public static ConstructorSubject _RewardAdvertisingSubject;
    public static ConstructorSubject _RewardSubject;
    public static ConstructorTasks _currentTask;
    public static ConstructorTasks _EmptyTask;

//tooltip
    Texture2D _StarPoint;


    public static Texture2D _Stay;
    public static Texture2D _Run;
    public static Texture2D _Overload;
    public static Texture2D _OverloadMove;
    public static Texture2D _FireTurI;
    public static Texture2D _CurIcon;
    public static Texture2D _CharInf;
    public static Texture2D _CurCharIcon;
    public static Texture2D _CurCharGreen;
    Texture2D _CurCharRed;
    Texture2D _TurL;
    Texture2D _TurR;
    Texture2D _TurUp;

    Texture2D _TurDown;
    Texture2D _CurCharY;
    public static Texture2D _curInventory;

    public static Texture2D _CompleteMove;
    Texture2D _bgIconChar;
    Texture2D _bleeding;
    Texture2D _xRayDisease;
    public static Texture2D _cartridges;
    Texture2D _Imagetouls;
    Texture2D _sizeMap;
    Texture2D _minus;
    Texture2D _plus;
    Texture2D _mute;
    Texture2D _muteOff;
    public  Texture2D _exit;
    public Texture2D _exitBrown;
    public Texture2D _queue;
    public Texture2D _up;
    public Texture2D _down;
    public Texture2D _diplomacyIcon;
    public Texture2D _BGdiplomacy;
    public Texture2D _Task;
    public Texture2D _Stock; //склад
    public Texture2D _TaskBrown;
    public Texture2D _TableSellNone;
    public Texture2D _TableSellRed;
    public Texture2D _TableSellGreen;
    public Texture2D _TableSellYellow;
    public static Texture2D _Slot;
    public static Texture2D _Ok;
    public static Texture2D _DirectGroup;
    public static Texture2D _Present;
    public static Texture2D _HungerIcon;
    public static Texture2D _HelpButton;
    public static Texture2D _HelpOff;
           
    public static Texture2D _HungerYellow;
    public static Texture2D _UsingButton;
    public static Texture2D _Cash128;
    public static Texture2D _repairs96;

    public static AudioSource AudioGame;
    public static AudioSource SoundMenu;
    public static AudioSource SoundBG;

    public static AudioClip effectBip;
    public static AudioClip effectBeep;
    public static AudioClip effectOpen;
    public static AudioClip effectClose;
    public static AudioClip effectPaw;
    public static AudioClip effectNews;
    public static AudioClip effectObjective;
    public static AudioClip effectRadioOff;
    public static AudioClip effectEmpty;
  
    /// <summary>
    /// Attack gives this texture and this sprite to a character it kills.
    /// </summary>
    public static Texture2D _textureDethChar;
    public static Sprite _spriteDethChar;



    /// <summary>
    /// Attack is static, so it needs this MonoBehaviour to run it as a coroutine. Unity stops the
    /// coroutine if this object is deactivated or destroyed.
    /// </summary>
    public void AttackCoroutine()
    {
        StartCoroutine(Attack());
    }

    public static IEnumerator Attack() 
    {
        // With an empty magazine, one move point pays for a refill to CartridgeInMagazineFull. The
        // next test can still fire in the same call. Example: with 2 points and 0 cartridges, the
        // reload leaves 1 point and the shot spends it. With only 1 point, the call ends after the
        // reload.
        if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge == 0 && CharacterMotion._PointsMove > 0)
        {
            CharacterMotion._PointsMove--;
            Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgeInMagazineFull;

            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AudioReload;
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
        }
        // A shot needs cartridges, a move point left, a TypeChInt different from the target's and
        // a player-controlled shooter. If any of these fails, nothing beyond the reload happens.
        if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge > 0 && CharacterMotion._PointsMove > 0 &&
        Data.CharacterD[CharacterMotion._curCharacter].TypeChInt != Data.CharacterD[_currentCharacterNumber].TypeChInt && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
        {
            // The point is spent before any sound or wait, so the turn cost is paid at once while
            // the effects play out over later frames.
            CharacterMotion._PointsMove--;
            if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge > 0)
            {
                if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                {
                    // The line renderer end point below is read from II._EnemyTarget, so the
                    // target is stored there first.
                    II._EnemyTarget = Data.CharacterD[_currentCharacterNumber];
                }
                _Fire.GetComponent<LineRenderer>().SetPosition(0, Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position);//передает позицию стрельбы
                _Fire.GetComponent<LineRenderer>().SetPosition(1, GameObject.Find(II._EnemyTarget.CharUnits.name).transform.position);



                // The target is marked as alarmed and records its attacker. CompleteMove never
                // skips an alarmed character.
                Data.CharacterD[_currentCharacterNumber].Alarm = true;
                Data.CharacterD[_currentCharacterNumber].Aggressor = Data.CharacterD[CharacterMotion._curCharacter];
                // Protection is the suit plus artefact protection, divided by 1000 and scaled by
                // the suit's State. Example: a sum of 2000 and State 50 give 2 × 50 = 100. Weapon
                // Damage 150 then gives 50, and SaveLoad.Difficulty 2 makes it 100.
                _CurProtectoinSuit = Data.CharacterD[_currentCharacterNumber].SuitChar.Protection + Data.CharacterD[_currentCharacterNumber].ArtChar.Protection;
                _CurProtectoinSuit = (_CurProtectoinSuit / 1000) * Data.CharacterD[_currentCharacterNumber].SuitChar.State;
                _CurDamage = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage - _CurProtectoinSuit;
                _CurDamage *= SaveLoad.Difficulty;
                Debug.Log(_CurProtectoinSuit + "Inventory._CurProtectoinSuit");
                Debug.Log(_CurDamage + "Inventory._CurDamage");
                Debug.Log(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage + " WeaponChar.Damage");
                // Every hit deals at least 1 damage, however strong the armour is.
                if (_CurDamage < 1)
                {
                    _CurDamage = 1;
                }
                Data.CharacterD[_currentCharacterNumber].CurHealth -= _CurDamage;

                // Random.Range with int arguments excludes its upper bound, so bleeding rises by 0
                // or 1.
                Data.CharacterD[_currentCharacterNumber].Bleeding += Random.Range(0, 2);
                // The suit loses a tenth of the damage dealt, and its State is floored at 0.
                // Example: 100 damage takes 10 State. The shooter's weapon then loses its Wear
                // value, also floored at 0.
                _CurDamageForSuit = _CurDamage / 10;
                Data.CharacterD[_currentCharacterNumber].SuitChar.State -= _CurDamageForSuit;
                if (Data.CharacterD[_currentCharacterNumber].SuitChar.State < 0) { Data.CharacterD[_currentCharacterNumber].SuitChar.State = 0; }
                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State -= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Wear;
                if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State < 0) { Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State = 0; }
                // Moves and scales the health bar child. At CurHealth 100 the scale is 1 and x is
                // 0.25. At 0 the scale is 0 and x is -0.25. For a sprite one unit wide, this keeps
                // the bar's left edge fixed at -0.25.
                Data.CharacterD[_currentCharacterNumber].CharUnits.transform.GetChild(0).transform.localPosition = new Vector3(((Data.CharacterD[_currentCharacterNumber].CurHealth / 100) - 0.5f) / 2, 0.5f);
                Data.CharacterD[_currentCharacterNumber].CharUnits.transform.GetChild(0).transform.localScale = new Vector3(Data.CharacterD[_currentCharacterNumber].CurHealth / 100, 0.3f);
                // Death handling happens in the same call as the killing shot, before any sound or
                // wait.
                if (Data.CharacterD[_currentCharacterNumber].CurHealth <= 0)
                {
                    GameObject.Find(Data.CharacterD[_currentCharacterNumber].CharUnits.name).GetComponent<AudioSource>().clip = Data.CharacterD[_currentCharacterNumber].AudioDeath;
                    GameObject.Find(Data.CharacterD[_currentCharacterNumber].CharUnits.name).GetComponent<AudioSource>().Play();
                    // The AudioSource already holds the death clip, so replacing the field does
                    // not cut off the sound now playing. Any later use of AudioDeath for this
                    // character gets the clip loaded from Resources.
                    Data.CharacterD[_currentCharacterNumber].AudioDeath = Resources.Load<AudioClip>("Sound/pda/paw_earth1");
                    Data.CharacterD[CharacterMotion._curCharacter].Skill++;
                    Data.CharacterD[_currentCharacterNumber].Life = false;
                    Data.CharacterD[_currentCharacterNumber].TextureChar = _textureDethChar;
                    // Life and TextureChar are set before these calls, so they already see the
                    // target as dead.
                    DeadHero();
                    ConsiderChar();
                    Methods.TaskACD();
                    Methods.DeadMutant();
                    Methods.ChangeOfAuthority();
                    // Sorting order 5 decides how the dead body's sprite layers against other
                    // sprites.
                    GameObject.Find(Data.CharacterD[_currentCharacterNumber].CharUnits.name).GetComponent<SpriteRenderer>().sprite = _spriteDethChar;
                    GameObject.Find(Data.CharacterD[_currentCharacterNumber].CharUnits.name).GetComponent<SpriteRenderer>().sortingOrder = 5;
                }
                // This test passes whenever the target is dead after this shot, including a target
                // that was already dead before it.
                if (Data.CharacterD[_currentCharacterNumber].Life == false)
                {
                    ReloadSubject.WeaponOfDeadChar();
                }
                // Both directions of the Status table between the two TypeChInt values are set to
                // 0, so the relation stays symmetric.
                DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[_currentCharacterNumber].TypeChInt] = 0;
                DataManager.Status[Data.CharacterD[_currentCharacterNumber].TypeChInt, Data.CharacterD[CharacterMotion._curCharacter].TypeChInt] = 0;
                // Automatic weapons play the fire clip three times, each followed by RateOfFire /
                // GameSpeed seconds. Damage was already applied once above. Example: RateOfFire
                // 0.3 and GameSpeed 2 give three waits of 0.15 s.
                if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AutomaticFire)
                {
                    GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<AudioSource>().clip = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AudioFire;
                    GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<AudioSource>().Play();
                    yield return new WaitForSeconds(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.RateOfFire / DataManager.GameSpeed);
                    GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<AudioSource>().Play();
                    yield return new WaitForSeconds(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.RateOfFire / DataManager.GameSpeed);
                    GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<AudioSource>().Play();
                    yield return new WaitForSeconds(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.RateOfFire / DataManager.GameSpeed);

                }
                // Single shots play one sound and wait 0.3 / GameSpeed seconds.
                if (!Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AutomaticFire)
                {
                    GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<AudioSource>().clip = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AudioFire;
                    GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<AudioSource>().Play();
                    yield return new WaitForSeconds(0.3f / DataManager.GameSpeed);

                }
                // A burst uses 3 cartridges and a single shot uses 1, with the count floored at 0.
                // Example: 2 cartridges before a burst end at 0, not -1.
                if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AutomaticFire)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge -= 3;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge < 1) { Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = 0; }
                }
                else
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge--;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge < 1) { Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = 0; }
                }

                // These two 0.4 s waits are not divided by GameSpeed, unlike the waits above. The
                // target's Gex object is recoloured between them.
                yield return new WaitForSeconds(0.4f);
                Data.CharacterD[_currentCharacterNumber].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(0, 1, 1, 0.8f);

                // Putting both line ends on the camera position hides the shot trace without
                // disabling the object.
                _Fire.GetComponent<LineRenderer>().SetPosition(0, CharacterMotion._CameraCM.transform.position);
                _Fire.GetComponent<LineRenderer>().SetPosition(1, CharacterMotion._CameraCM.transform.position);
                yield return new WaitForSeconds(0.4f);
            }
        }
    }
    /// <summary>
    /// Prepares and starts a shot at the character at _currentCharacterNumber. Everything here is
    /// visual; move points and ammunition are handled in Attack.
    /// </summary>
    public void ShotFire()
    {
        if (CharacterMotion.PointInform != null) { CharacterMotion.PointInform.SetActive(false); }
        // An open character information panel is swapped for the equipment view.
        if (_CharacterInformation)
        {
            _CharacterInformation = false;
            _Equipment = true;
        }
        // Alpha 0 makes every reachable Gex object transparent, which hides the move highlights.
        if (CharacterMotion._NextGex.Count > 0)
        {
            for (int i = 0; i < CharacterMotion._NextGex.Count; i++)
            {
                GameObject.Find(CharacterMotion._NextGex[i].NameGex).GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0);
            }
        }
        // The target is painted red in both branches. Only when the shooter stands on a different
        // Gex object is the shooter's object painted cyan, so red wins when both share one.
        if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == Data.CharacterD[_currentCharacterNumber].CurGexChar)
        {
            Data.CharacterD[_currentCharacterNumber].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(1, 0, 0, 0.8f);
        }
        else
        {
            Data.CharacterD[_currentCharacterNumber].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(1, 0, 0, 0.8f);
            Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(0, 1, 1, 0.8f);
        }

        

        if (CharacterMotion._NextGex.Count > 0)
        {
            // Removes up to the first two children of each reachable Gex object. Destroy is
            // deferred to the end of the frame, so the child count and indices do not change
            // between the two checks.
            foreach (ConstructorGex gg in CharacterMotion._NextGex)
            {
                var w = GameObject.Find(gg.NameGex);
                if (w.transform.childCount > 0)
                {
                    if (w.transform.GetChildCount() > 1)
                    {
                        Destroy(w.transform.GetChild(1).gameObject);
                    }
                    if (w.transform.GetChildCount() > 0)
                    {
                        Destroy(w.transform.GetChild(0).gameObject);
                    }
                }
            }
        }
        AttackCoroutine();

    }
    /// <summary>
    /// Ends the current character's turn and passes control to the next character that is allowed
    /// to act.
    /// </summary>
    public void CompleteMove()
    {
        if (CharacterMotion.PointInform != null) { CharacterMotion.PointInform.SetActive(false); }


        if (CharacterMotion._NextGex.Count > 0)
        {
            foreach (ConstructorGex gg in CharacterMotion._NextGex)
            {
                var w = GameObject.Find(gg.NameGex);
                if (w.transform.childCount > 0)
                {
                    if (w.transform.GetChildCount() > 1)
                    {
                        Destroy(w.transform.GetChild(1).gameObject);
                    }
                    if (w.transform.GetChildCount() > 0)
                    {
                        Destroy(w.transform.GetChild(0).gameObject);
                    }
                }
            }
        }

        Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0);

        // An autosave happens only at the end of character index 0's turn, and only while that
        // character is alive.
        if (CharacterMotion._curCharacter == 0 && Data.CharacterD[CharacterMotion._curCharacter].Life)
        { 
            SaveLoad.AutoSave();
        }
        Methods.RemoveTask();

        // The loop always ends. Index 0 is at distance 0 from itself, so it can never meet the
        // skip rule, and the index wraps to 0 within Data.CharacterD.Count steps.
        while (true)
        {
            CharacterMotion._curCharacter++;
            // While character 0 is dead, the index is forced to 0 on every pass, so the turn
            // always goes back to index 0.
            if (!Data.CharacterD[0].Life) { CharacterMotion._curCharacter = 0; }
            if (CharacterMotion._curCharacter == Data.CharacterD.Count)
            {

                CharacterMotion._curCharacter = 0;
            }

            // A character is skipped if it is not player-controlled, not alarmed and more than 13
            // units from character 0's Gex object. Example: with Count 5 and current index 3, a
            // skipped index 4 moves the index on to 5, which wraps to 0 and stops there.
            if (!Data.CharacterD[CharacterMotion._curCharacter].ControlGamer && !Data.CharacterD[CharacterMotion._curCharacter].Alarm &&
                Vector3.Distance(Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position, Data.CharacterD[0].CurGexChar.GexGO.transform.position) > 13)
            {
                // Each skipped turn ages the character by one, and AgeOfDeath stops at 5.
                if (CharacterMotion._curCharacter != 0 && Data.CharacterD[CharacterMotion._curCharacter].AgeOfDeath < 5)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].AgeOfDeath++;
                }
                continue;

            }
            break;
        }
        // These calls run after the new _curCharacter is chosen, so they act on the incoming
        // character's turn.
        Bonus.BonusCharacter();
        ArtRespawn();
        if (CharacterMotion._curCharacter == 1)
        {
            _RateNum++;
            if (_RateNum == 58)
            {
                _RateGame = true;
            }
        }
        NextCharacter();
    }

    /// <summary>
    /// Ends a turn without the autosave and without changing CharacterMotion._curCharacter. It then
    /// runs the same end-of-turn calls as CompleteMove.
    /// </summary>
    public void CompleteDeadMove()
    {

        // Only the first child of each reachable Gex object is removed here, whereas the other
        // methods remove up to two.
        if (CharacterMotion._NextGex.Count > 0)
        {
            foreach (ConstructorGex gg in CharacterMotion._NextGex)
            {
                var w = GameObject.Find(gg.NameGex);
                if (w.transform.childCount > 0)
                {
                    Destroy(w.transform.GetChild(0).gameObject);
                }

            }
        }
        // The current character's Gex object is looked up by NameGex and made transparent.
        GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).GetComponentInChildren<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0);
        Methods.RemoveTask();
        Bonus.BonusCharacter();
        ArtRespawn();
        NextCharacter();

    }

}
