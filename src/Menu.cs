/*
 * Draws the title screen with Unity's immediate-mode GUI and moves between its panels (main menu,
 * difficulty choice, load slots, settings, info message) by flipping static bool flags: each
 * button clears the flag of its own panel and sets the next one. Start must run first. It captures
 * screen-size fractions into static ints used for every rectangle and font size, finds the two
 * audio sources, and loads the icons and the click sound. OnGUI then redraws the panels by
 * checking the flags in a fixed order. Buttons that start a game fill fields on SaveLoad and call
 * SaveLoad.Load. The settings panel edits both audio sources together and stores them through
 * AudioSaveLoad when it is left.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Menu : MonoBehaviour
{
    /// <summary>
    /// _guiEquipment styles the wide text buttons, and _guiIconGroup styles the icon buttons and
    /// body labels; Start sizes both fonts from the screen height.
    /// </summary>
    public GUIStyle _guiEquipment;
    public GUIStyle _guiIconGroup;
    /// <summary>
    /// Styles of the two title labels drawn at the top of every OnGUI pass.
    /// </summary>
    public GUIStyle _StateCh;
    public GUIStyle _StateH;
    public GUIStyle _StateW;

    /// <summary>
    /// Integer fractions of the screen height (_posY*) and width (_posX*), filled once in Start.
    /// OnGUI uses mostly height fractions, even for x positions and widths, so the layout scales
    /// with height. For example, at 1920x1080: _posY2 = 540, _posY4 = 270, _posY8 = 135, _posY16 =
    /// 67.
    /// </summary>
    public static int _posY;
    public static int _posY2;
    public static int _posY3;
    public static int _posX3;
    public static int _posY4;
    public static int _posX5;
    public static int _posX2_3;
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
    public static int _posY64;
    public static int _posY96;

    /// <summary>
    /// Offsets measured back from the bottom or right edge, used to pin the square exit button into
    /// the bottom-right corner.
    /// </summary>
    int _posBottomY2;
    int _posBottomY4;
    int _posBottomY6;
    int _posBottomY8;
    int _posLeftY8;

    /// <summary>
    /// Panel flags read by OnGUI. _hasKey means the last chosen load slot has no saved scene.
    /// _LoadScene shows the loading label once a game starts loading.
    /// </summary>
    public static bool _menu;
    public static bool _load;
    public static bool _touls;
    public static bool _LoadScene;
    public static bool _hasKey;
    public static bool _messadge;
    public static bool _choiseStory;
    public static bool _choiseDifficultyLevel;

    Texture2D _minus;
    Texture2D _plus;
    Texture2D _mute;
    Texture2D _muteOff;
    public Texture2D _exit;

    /// <summary>
    /// Static so that SoundMenuST can be static; they stay null until Start runs, so calling
    /// SoundMenuST earlier throws.
    /// </summary>
    public static AudioSource AudioGame;
    public static AudioSource SoundMenu;
    public static AudioClip effectBip;

    void Start()
    {
        // Rotation is allowed only between the two landscape orientations.
        Screen.orientation = ScreenOrientation.AutoRotation;
        Screen.autorotateToLandscapeLeft = true;
        Screen.autorotateToLandscapeRight = true;
        Screen.autorotateToPortrait = false;
        Screen.autorotateToPortraitUpsideDown = false;

        // Objects are found by name; if either is missing, GetComponent is called on null and
        // Start throws before any layout value below is set.
        AudioGame = GameObject.Find("Main Camera").GetComponent<AudioSource>();
        SoundMenu = GameObject.Find("SoundEffect").GetComponent<AudioSource>();

        effectBip = Resources.Load("Sound/pda/contact_1") as AudioClip;

        _posY = Screen.height;
        _posY2 = Screen.height / 2;
        // Integer division comes first: 1920 / 3 = 640, then times 2 gives 1280.
        _posX2_3 = Screen.width / 3 * 2;
        _posX3 = Screen.width / 3;
        _posY3 = Screen.height / 3;
        _posX5 = Screen.width / 5;
        _posY4 = Screen.height / 4;
        _posY5 = Screen.height / 5;
        _posY6 = Screen.height / 6;
        _posY7 = Screen.height / 7;
        _posY8 = Screen.height / 8;
        _posY9 = Screen.height / 9;
        _posX8 = Screen.width / 8;
        _posX9 = Screen.width / 9;
        _posX10 = Screen.width / 10;
        _posY10 = Screen.height / 10;

        _posY16 = Screen.height / 16;
        _posY32 = Screen.height / 32;
        _posY64 = Screen.height / 64;
        _posY96 = Screen.height / 96;

        // _posLeftY8 subtracts a height fraction from the width. At 1920x1080 it is 1920 - 135 =
        // 1785, so a 135-pixel square placed there ends exactly at the right edge, and
        // _posBottomY8 = 945 does the same for the bottom.
        _posBottomY4 = Screen.height - _posY4;
        _posBottomY6 = Screen.height - _posY6;
        _posBottomY8 = Screen.height - _posY8;
        _posLeftY8 = Screen.width - _posY8;
        // The main menu is the first panel shown.
        _menu = true;

        _minus = Resources.Load("Sprites/IconGUI/minus64") as Texture2D;
        _plus = Resources.Load("Sprites/IconGUI/plus64") as Texture2D;
        _mute = Resources.Load("Sprites/IconGUI/mute64") as Texture2D;
        _muteOff = Resources.Load("Sprites/IconGUI/muteOff64") as Texture2D;
        _exit = Resources.Load("Sprites/IconGUI/Exit64") as Texture2D;

        // Font sizes follow screen height: at 1080 pixels the big title is 135 and the subtitle 67
        // - 16 = 51.
        _StateW.fontSize = Menu._posY8;
        _StateCh.fontSize = Menu._posY16 - Menu._posY64;

        _guiEquipment.fontSize = _posY16;
        _guiIconGroup.fontSize = _posY16;

        _LoadScene = false;

        // Runs after both audio sources above have been assigned.
        AudioSaveLoad.LoadAudoiTouls();

        // Unity Ads is initialized only where the platform reports support; the second argument
        // turns test mode off.
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_GAME_ID", false);
            Advertisement.IsReady();
        }
    }


    /// <summary>
    /// Unity can call this several times per frame, and a button returns true only on its click
    /// event. Blocks are checked top to bottom, so a flag set for a block above takes effect on the
    /// next pass, while a flag set for a block further down is drawn in the same pass.
    /// </summary>
    void OnGUI()
    {
        // Both title labels are drawn whatever panel is open.
        GUI.Label(new Rect(_posY4, _posY8, Screen.width, _posY8), "Zone Motion", _StateW);
        GUI.Label(new Rect(_posY2, 0, Screen.width, _posY8), "S.T.R.A.T.E.G.Y.", _StateCh);

        ///////---ЗАГРУЗКА СЦЕНЫ---///////
        if (_LoadScene)
        {
            // Appears after a new game or a save slot starts loading; in this class only Start
            // turns it back off.
            GUI.Label(new Rect(_posY8, _posY4, _posY, _posY8), "Loading location ...", _guiIconGroup);
        }

        ///////---МЕНЮ ВЫБОРА ИСТОРИИ---///////
        if (_choiseStory)
        {

        }

        ///////---ВЫБОР УРОВНЯ СЛОЖНОСТИ---///////
        if (_choiseDifficultyLevel)
        {
            // Exit icon returns to the main menu.
            if (GUI.Button(new Rect(_posLeftY8, _posBottomY8, _posY8, _posY8), _exit, _guiIconGroup))
            {
                SoundMenuST();
                _menu = true;
                _choiseDifficultyLevel = false;
            }

            // The four difficulty buttons reuse the main menu positions and differ only in
            // SaveLoad.Difficulty: 1.2, 1.0, 0.8 and 0.6 from top to bottom. Each sets story,
            // difficulty and save name NewGame before SaveLoad.Load is called.
            if (GUI.Button(new Rect(_posY8, _posY8, _posY2, _posY8), "Новичок", _guiEquipment))
            {
                SaveLoad.StoryName = "Странник";
                SaveLoad.Difficulty = 1.2f;
                _choiseDifficultyLevel = false;
                _LoadScene = true;
                SaveLoad.SaveName = "NewGame";
                SaveLoad.Load();
            }

            if (GUI.Button(new Rect(_posY8, _posY4 + _posY16, _posY2, _posY8), "Сталкер", _guiEquipment))
            {
                SaveLoad.StoryName = "Странник";
                SaveLoad.Difficulty = 1f;
                _choiseDifficultyLevel = false;
                _LoadScene = true;
                SaveLoad.SaveName = "NewGame";
                SaveLoad.Load();
            }

            if (GUI.Button(new Rect(_posY8, _posY2, _posY2, _posY8), "Ветеран", _guiEquipment))
            {
                SaveLoad.StoryName = "Странник";
                SaveLoad.Difficulty = 0.8f;
                _choiseDifficultyLevel = false;
                _LoadScene = true;
                SaveLoad.SaveName = "NewGame";
                SaveLoad.Load();
            }

            if (GUI.Button(new Rect(_posY8, _posBottomY4, _posY2, _posY8), "Берсерк", _guiEquipment))
            {
                SaveLoad.StoryName = "Странник";
                SaveLoad.Difficulty = 0.6f;
                _choiseDifficultyLevel = false;
                _LoadScene = true;
                SaveLoad.SaveName = "NewGame";
                SaveLoad.Load();
            }
        }

        ///////---ГЛАВНОЕ МЕНЮ---///////
        if (_menu)
        {
            // This button plays no click sound. The difficulty panel it opens sits above this
            // block, so it first draws on the next pass.
            if (GUI.Button(new Rect(_posY8, _posY8, _posY2, _posY8), "Новая игра", _guiEquipment))
            {
                SaveLoad.StoryName = "Странник";
                _menu = false;
                _choiseDifficultyLevel = true;
            }

            if (GUI.Button(new Rect(_posY8, _posY4 + _posY16, _posY2, _posY8), "Загрузить", _guiEquipment))
            {
                SoundMenuST();
                _menu = false;
                _load = true;
            }

            if (GUI.Button(new Rect(_posY8, _posY2, _posY2, _posY8), "Настройки", _guiEquipment))
            {
                SoundMenuST();
                _menu = false;
                _touls = true;
            }

            if (GUI.Button(new Rect(_posY8, _posBottomY4, _posY2, _posY8), "Выйти", _guiEquipment))
            {
                Application.Quit();
            }

            // x is one screen height plus an eighth, e.g. 1215 at 1920x1080, so this button stands
            // in a second column.
            if (GUI.Button(new Rect(_posY + _posY8, _posY2, _posY2, _posY8), "Информация", _guiEquipment))
            {
                SoundMenuST();
                _menu = false;
                _messadge = true;
            }
        }

        ///////---СООБЩЕНИЕ---///////
        if (_messadge)
        {
            // Exit icon closes the message and returns to the main menu.
            if (GUI.Button(new Rect(_posLeftY8, _posBottomY8, _posY8, _posY8), _exit, _guiIconGroup))
            {
                SoundMenuST();
                _messadge = false;
                _menu = true;
            }
            GUI.Label(new Rect(0, _posY8, Screen.width, Screen.height), "Традиционные слова благодарности тестировщикам, сообщавшим об ошибках и неточностях! Текущее обновление: Добавлена возможность перевести на другую локацию 1-го союзника. Добавлена локация ''Рыжий лес'' (в тестовом режиме, без сюжетной линии). Добавлена возможность вступить в группировки: ''Бандиты'', ''Военные''. Добавлены новые квесты у группировок: ''Бандиты'', ''Военные'', ''Монолит''. Добавлены квестовые предметы. Исправлены ошибки. Продолжаем работу по устранению багов. Реклама тормозит исключительно из-за блокировки серверов в связи с событиями с ''Телегр-м''. Приносим свои извинения за ошибки, которые еще не удалось исправить. Спасибо за понимание. Всем удачи!", _guiIconGroup);
        }

        ///////---ЗАГРУЗИТЬ ИГРУ---///////
        if (_load)
        {
            // The warning names SaveLoad.SaveName, which still holds the slot just tried, e.g.
            // "Save2 - еще не сохранялся".
            if (_hasKey)
            {
                GUI.Label(new Rect(_posY, _posY2, _posY3, _posY4), SaveLoad.SaveName + " - еще не сохранялся", _guiIconGroup);
            }
            if (GUI.Button(new Rect(_posLeftY8, _posBottomY8, _posY8, _posY8), _exit, _guiIconGroup))
            {
                SoundMenuST();
                _load = false;
                _menu = true;
                _hasKey = false;
            }
            // Each slot button sets its save name and looks for the PlayerPrefs key
            // <name>CurrentScene. Only if that key exists does the panel close and SaveLoad.Load
            // run; otherwise _hasKey raises the warning. For example, Load 1 checks
            // Save1CurrentScene.
            if (GUI.Button(new Rect(_posY8, _posY8, _posY2, _posY8), "Load ", _guiEquipment))
            {
                SaveLoad.SaveName = "Save";
                if (PlayerPrefs.HasKey(SaveLoad.SaveName + "CurrentScene"))
                {
                    _hasKey = false;
                    _load = false;
                    _LoadScene = true;
                    SaveLoad.Load();
                }
                else
                {
                    _hasKey = true;
                }
            }
            // Slot tops at 1080 height are 135, 303, 472, 640 and 810, about 168 apart, so the
            // 135-tall buttons do not overlap.
            if (GUI.Button(new Rect(_posY8, _posY4 + _posY32, _posY2, _posY8), "Load 1", _guiEquipment))
            {
                SaveLoad.SaveName = "Save1";
                if (PlayerPrefs.HasKey(SaveLoad.SaveName + "CurrentScene"))
                {
                    _hasKey = false;
                    _load = false;
                    _LoadScene = true;
                    SaveLoad.Load();
                }
                else
                {
                    _hasKey = true;
                }
            }
            if (GUI.Button(new Rect(_posY8, _posY4 + _posY8 + _posY16, _posY2, _posY8), "Load 2", _guiEquipment))
            {
                SaveLoad.SaveName = "Save2";
                if (PlayerPrefs.HasKey(SaveLoad.SaveName + "CurrentScene"))
                {
                    _hasKey = false;
                    _load = false;
                    _LoadScene = true;
                    SaveLoad.Load();
                }
                else
                {
                    _hasKey = true;
                }
            }
            if (GUI.Button(new Rect(_posY8, _posY2 + _posY16 + _posY32, _posY2, _posY8), "Load 3", _guiEquipment))
            {
                SaveLoad.SaveName = "Save3";
                if (PlayerPrefs.HasKey(SaveLoad.SaveName + "CurrentScene"))
                {
                    _hasKey = false;
                    _load = false;
                    _LoadScene = true;
                    SaveLoad.Load();
                }
                else
                {
                    _hasKey = true;
                }
            }
            if (GUI.Button(new Rect(_posY8, _posY2 + _posY4, _posY2, _posY8), "Autosave", _guiEquipment))
            {
                SaveLoad.SaveName = "AutoSave";
                if (PlayerPrefs.HasKey(SaveLoad.SaveName + "CurrentScene"))
                {
                    _hasKey = false;
                    _load = false;
                    _LoadScene = true;
                    SaveLoad.Load();
                }
                else
                {
                    _hasKey = true;
                }
            }
        }

        ///////---НАСТРОЙКИ---///////
        if (_touls)
        {
            // Leaving settings stores the audio state through AudioSaveLoad.SaveAudoiTouls.
            if (GUI.Button(new Rect(_posLeftY8, _posBottomY8, _posY8, _posY8), _exit, _guiIconGroup))
            {
                SoundMenuST();
                _touls = false;
                _menu = true;
                AudioSaveLoad.SaveAudoiTouls();
            }
            GUI.Label(new Rect(0, _posY4 + _posY8, _posY2, _posY8), "Mute", _guiIconGroup);
            // Exactly one of the two mute buttons is drawn, chosen by AudioGame.mute. Either
            // button sets both sources to the same state, and the click sound plays before muting
            // takes effect.
            if (!AudioGame.mute)
            {
                if (GUI.Button(new Rect(_posY2, _posY4 + _posY8, _posY8, _posY8), _muteOff, _guiIconGroup))
                {
                    SoundMenuST();
                    AudioGame.mute = true;
                    SoundMenu.mute = true;
                }
            }
            // Shows only the game source volume, truncated to a whole percent.
            GUI.Label(new Rect(0, _posY2, _posY2, _posY8), "Громкость " + (int)(AudioGame.volume * 100) + "%", _guiIconGroup);
            if (AudioGame.mute)
            {
                if (GUI.Button(new Rect(_posY2, _posY4 + _posY8, _posY8, _posY8), _mute, _guiIconGroup))
                {
                    SoundMenuST();
                    AudioGame.mute = false;
                    SoundMenu.mute = false;
                }
            }

            // The minus button sits right of the plus button because its x adds _posY8. Both
            // sources step by 0.05 together, about 5 on the shown percentage.
            if (GUI.Button(new Rect(_posY2 + _posY8, _posY2, _posY8, _posY8), _minus, _guiIconGroup))
            {
                SoundMenuST();
                AudioGame.volume -= 0.05f;
                SoundMenu.volume -= 0.05f;
            }

            if (GUI.Button(new Rect(_posY2, _posY2, _posY8, _posY8), _plus, _guiIconGroup))
            {
                SoundMenuST();
                AudioGame.volume += 0.05f;
                SoundMenu.volume += 0.05f;
            }
        }
    }

    /// <summary>
    /// Static so other panels can play the click. Reassigning the clip and calling Play restarts
    /// it, so quick repeated clicks cut off the previous beep.
    /// </summary>
    public static void SoundMenuST()
    {
        SoundMenu.clip = effectBip;
        SoundMenu.Play();
    }
}
