/*
 * Runs the rewarded-ad flows, the hunger icon and the main-task marker and arrow, all through
 * static state shared with Data, CharacterMotion, Equipment and other parts of Inventory.
 * InternetCon0 revives the hero and InternetCon1 opens the equipment panel with a reward item. The
 * two share one counter capped at 10 ads, and they report failure only through the _NoneIntertnet
 * and _LimitAdv flags. HungerTest picks an icon from the current character's Satiety. SelectTask
 * puts CharacterMotion.taskIcon on the task point, or on a scene exit that leads toward the task's
 * map, then places and turns CharacterMotion.arrow between the hero and that marker.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour
{
    //ID выбранного персонажа в игре
    public static int _currentCharacterNumber = 0;
    //Номер последнего выбраного предмета в инветаре игрока
    public static int _curNumb = 0;
    //Текущая группировка выбранного персонажа
    public static int _currentSubjNumber = 0;

    //Стоимость предмета при покупке или продаже
    public static int _TradeCost = 0;

    public static float _CurProtectoinSuit = 0;
    public static float _CurDamage = 0;
    public static float _CurDamageForSuit = 0;

    private static float _CurWeighEquipment = 0;
    private static float _CurWeigh = 0;

    private static int _CalcWeigh = 0;
    public static List<int> _FigherGroup = new List<int>(); // Список членов группы
    private static Texture2D[] groupsIcon = new Texture2D[12];
    private static int _artRespawnTime = 0;
    #region Реклама
    //Реклама за бесплатное возрождение
    public static void InternetCon0()
    {
        // The counter goes up only when an ad is actually shown. At 10 ads _LimitAdv is raised and
        // _NoneIntertnet is cleared, so the two flags tell "limit reached" apart from "ad not
        // ready".
        if (_QuantityClipsOfAdvertising < 10)
        {
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
                _QuantityClipsOfAdvertising += 1;
                // The revive restores health to 23, adds 25 to Satiety rather than setting it, and
                // marks the character alive. These writes go to entry 0 of Data.CharacterD.
                Data.CharacterD[0].CurHealth = 23;
                Data.CharacterD[0].Satiety += 25;
                Data.CharacterD[0].Life = true;
                // The health bar is child 0 of the unit. Its x scale is the health fraction
                // CurHealth/100 and its x offset is (fraction − 0.5)/2. A fraction of 1 gives
                // scale 1 and offset 0.25, and a fraction of 0.5 gives offset 0.
                Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.GetChild(0).transform.localPosition = new Vector3(((Data.CharacterD[CharacterMotion._curCharacter].CurHealth / 100) - 0.5f) / 2, 0.5f);
                Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.GetChild(0).transform.localScale = new Vector3(Data.CharacterD[CharacterMotion._curCharacter].CurHealth / 100, 0.3f);
                AnimateDeadHero();
                // Clearing _gameOver and raising _Equipment returns play to the normal view. The
                // curtains switch from the inventory overlay back to the equipment, character icon
                // and state overlays.
                _gameOver = false;
                _Equipment = true;
                _CurtainGUIEquipment.SetActive(true);
                _CurtainIconCharacterU.SetActive(true);
                _CurtainState.SetActive(true);
                _CurtainInventory.SetActive(false);
                // The revived hero gets 5 move points for the current turn.
                CharacterMotion._PointsMove = 5;
                _NoneIntertnet = false;
            }
            else
            {
                _NoneIntertnet = true;
            }
        }
        else
        {
            _LimitAdv = true;
            _NoneIntertnet = false;
        }
    }

    //Реклама за предметы
    public static void InternetCon1()
    {
        if (_QuantityClipsOfAdvertising < 10)
        {
            if (Advertisement.IsReady())
            {
                // Logs the number, counted from 1, of the ad about to be shown.
                Debug.Log(_QuantityClipsOfAdvertising + 1);
                Advertisement.Show();
                _QuantityClipsOfAdvertising += 1;
                _Advertising = false;
                if (CharacterMotion.PointInform != null)
                    CharacterMotion.PointInform.SetActive(false);
                // The inventory-close sound plays as the game view gives way to the reward panel.
                SoundMenu.clip = Resources.Load("Sound/Suit/inv_close") as AudioClip;
                SoundMenu.Play();
                _Equipment = false;
                // The equipment panel opens in reward mode: the reward area is shown and the
                // character and counterpart backpack panels are hidden.
                Equipment.EquipmentPanel.SetActive(true);
                Equipment.RewardGO.SetActive(true);
                Equipment.CharPanel.SetActive(false);
                Equipment.ContrAgentBackpackPanel.SetActive(false);
                RewardAdvertisingSubject();
                // The copy reads _RewardAdvertisingSubject after RewardAdvertisingSubject() has
                // run, so it takes whatever that call left there. Swapping the two lines would
                // copy the previous value.
                _RewardSubject = _RewardAdvertisingSubject;
                // _taskReward is set before RefreshEquipmentPanel, so the refresh runs with the
                // reward state already on.
                _taskReward = true;
                Equipment.RefreshEquipmentPanel();
                _CurtainGUIEquipment.SetActive(false);
                _CurtainIconCharacterU.SetActive(false);
                _CurtainState.SetActive(false);
                _CurtainInventory.SetActive(true);
                // The selection is cleared to Data._NoneSubject so that no item stays picked when
                // the reward panel opens.
                _currentSubject = Data._NoneSubject;
                _NoneIntertnet = false;
            }
            else
            {
                _NoneIntertnet = true;
            }
        }
        else
        {
            _LimitAdv = true;
            _NoneIntertnet = false;
        }
    }
    #endregion
    #region Статус
    //Отображает иконку голода в зависимости от уровня сытости
    public static void HungerTest()
    {
        // The flag is reset first, so Satiety of 30 or more leaves no icon shown.
        _HungerBool = false;

        // The bands are [20,30) green, [10,20) yellow and below 10 red. Satiety 15 passes only the
        // yellow test, and 25 only the green one.
        if (Data.CharacterD[CharacterMotion._curCharacter].Satiety < 30 && Data.CharacterD[CharacterMotion._curCharacter].Satiety >= 20)
        {
            _HungerBool = true;
            _HungerIcon = Resources.Load("Sprites/IconGUI/HungerGreen64") as Texture2D;
        }
        if (Data.CharacterD[CharacterMotion._curCharacter].Satiety < 20 && Data.CharacterD[CharacterMotion._curCharacter].Satiety >= 10)
        {
            _HungerBool = true;
            _HungerIcon = Resources.Load("Sprites/IconGUI/HungerYellow64") as Texture2D;
        }
        if (Data.CharacterD[CharacterMotion._curCharacter].Satiety < 10)
        {
            _HungerBool = true;
            _HungerIcon = Resources.Load("Sprites/IconGUI/HungerRed64") as Texture2D;
        }
        // Any value at or below 0 has already passed the "< 10" test, so this block sets the same
        // red icon again.
        if (Data.CharacterD[CharacterMotion._curCharacter].Satiety <= 0)
        {
            _HungerBool = true;
            _HungerIcon = Resources.Load("Sprites/IconGUI/HungerRed64") as Texture2D;
        }
    }
    #endregion
    #region Иконка главного задания
    public static void SelectTask()
    {
        // The marker goes on the task point only when the task is on the loaded map and its point
        // name is neither empty nor "None". The object with that name must exist, since its
        // transform is read directly.
        if (Data.TaskAll[_TaskNum].MapName == Application.loadedLevelName && Data.TaskAll[_TaskNum].NamePointTask != string.Empty && Data.TaskAll[_TaskNum].NamePointTask != "None")
        {
            CharacterMotion.taskIcon.SetActive(true);
            CharacterMotion.taskIcon.transform.position = GameObject.Find(Data.TaskAll[_TaskNum].NamePointTask).transform.position;
            CharacterMotion.arrow.SetActive(true);
        }
        else
        {
            CharacterMotion.taskIcon.SetActive(false);
            CharacterMotion.arrow.SetActive(false);
        }

        // When the task is on another map, the marker moves to the exit object for the current
        // scene and target map. At most one branch can match, because the scene names differ and
        // each scene's map lists do not overlap. If no pair matches, the marker and arrow stay
        // hidden from the else above.
        if (Data.TaskAll[_TaskNum].MapName != Application.loadedLevelName)
        {
            // On "Kordon" every other map is reached through the same exit, so this branch has no
            // check on the target map.
            if (Application.loadedLevelName == "Kordon")
            {
                CharacterMotion.taskIcon.SetActive(true);
                CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога на свалку").transform.position;
                CharacterMotion.arrow.SetActive(true);
            }
            if (Application.loadedLevelName == "Dump")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Kordon")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Блок-пост приемник").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Agroprom")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога на НИИ Агропром").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "DarkValley")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога в темную долину").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                // Six maps are grouped behind one shared exit from "Dump".
                if (Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "Amber" || Data.TaskAll[_TaskNum].MapName == "DeadCity" || Data.TaskAll[_TaskNum].MapName == "Military"
                    || Data.TaskAll[_TaskNum].MapName == "Radar" || Data.TaskAll[_TaskNum].MapName == "RedForest")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Барьер").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            if (Application.loadedLevelName == "Agroprom")
            {
                // From "Agroprom" the target maps are split into two groups, and each group leads
                // to one exit.
                if (Data.TaskAll[_TaskNum].MapName == "Kordon" || Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "DarkValley" || Data.TaskAll[_TaskNum].MapName == "Bar"
                    || Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Radar")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Автобусная остановка").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Amber" || Data.TaskAll[_TaskNum].MapName == "DeadCity" || Data.TaskAll[_TaskNum].MapName == "RedForest")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Переход на янтарь").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            if (Application.loadedLevelName == "DarkValley")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Kordon")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Блокпост у фермы").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                // From "DarkValley" the maps are split into three groups, with "Kordon" alone in
                // its own group.
                if (Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "Amber" || Data.TaskAll[_TaskNum].MapName == "Agroprom")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дальний блокпост").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Radar" || Data.TaskAll[_TaskNum].MapName == "DeadCity"
                    || Data.TaskAll[_TaskNum].MapName == "RedForest")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Лесная тропа").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            // "Bar" has five exits, each picked by a different group of target maps.
            if (Application.loadedLevelName == "Bar")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "Kordon" || Data.TaskAll[_TaskNum].MapName == "Agroprom")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Собачья тропа").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Amber")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Путь к дикой территории").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "DarkValley")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Старая дорога").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Radar" || Data.TaskAll[_TaskNum].MapName == "RedForest")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога на военные склады").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "DeadCity")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Блокпост Северо-запад").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            // From "Amber" the maps fall into four groups, and "Bar", "DarkValley", "Dump" and
            // "Kordon" share one exit.
            if (Application.loadedLevelName == "Amber")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Agroprom")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Переход к НИИ Агропром").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Radar")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Проводник к военным складам").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "DeadCity" || Data.TaskAll[_TaskNum].MapName == "RedForest")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Тайная тропа в мертвый город").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "DarkValley" || Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "Kordon")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога через дикую территорию").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            // From "DeadCity" there are four exits, and "RedForest" alone uses its own exit.
            if (Application.loadedLevelName == "DeadCity")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "DarkValley" || Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "Kordon")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Разбитая дорога").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Amber" || Data.TaskAll[_TaskNum].MapName == "Agroprom")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Путь на Янтарь").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Radar")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Путь на военные склады").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "RedForest")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Мертвый хутор").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            // "Military" has the most exits, five, and "Radar" and "RedForest" each get their own.
            if (Application.loadedLevelName == "Military")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "DarkValley" || Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "Kordon")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Дорога между холмами").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Amber")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Проводник к Янтарю").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "DeadCity" || Data.TaskAll[_TaskNum].MapName == "Agroprom")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Блокпост наемников").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Radar")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Барьер монолита").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "RedForest")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Тропа в рыжий лес").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            // From "RedForest", "Radar" has its own exit and the rest are split into two groups.
            if (Application.loadedLevelName == "RedForest")
            {
                if (Data.TaskAll[_TaskNum].MapName == "Military" || Data.TaskAll[_TaskNum].MapName == "Bar" || Data.TaskAll[_TaskNum].MapName == "DarkValley" || Data.TaskAll[_TaskNum].MapName == "Dump" || Data.TaskAll[_TaskNum].MapName == "Kordon")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Лихая тропа").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Amber" || Data.TaskAll[_TaskNum].MapName == "DeadCity" || Data.TaskAll[_TaskNum].MapName == "Agroprom")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Казармы в шахте").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                if (Data.TaskAll[_TaskNum].MapName == "Radar")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Собачья стоянка").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            // On "Radar", "RedForest" has its own exit and every other target map falls to the
            // else branch.
            if (Application.loadedLevelName == "Radar")
            {
                if (Data.TaskAll[_TaskNum].MapName == "RedForest")
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Мертвый лес").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
                else
                {
                    CharacterMotion.taskIcon.SetActive(true);
                    CharacterMotion.taskIcon.transform.position = GameObject.Find("Южный блокпост радара").transform.position;
                    CharacterMotion.arrow.SetActive(true);
                }
            }
            // The arrow is kept only when the hero is more than 3 units from the marker, so it
            // vanishes next to the exit. The distance is measured after the marker is placed.
            var _numbTemp = Vector3.Distance(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position, CharacterMotion.taskIcon.transform.position);
            // The arrow.activeSelf test keeps the arrow off when no exit branch matched. This
            // distance check runs only in the other-map case, so on the task's own map the arrow
            // stays on at any distance.
            if (CharacterMotion.arrow.activeSelf && _numbTemp > 3)
            {
                CharacterMotion.arrow.SetActive(true);
            }
            else
            {
                CharacterMotion.arrow.SetActive(false);
            }
        }

        // The arrow is placed a quarter of the way from the hero to the marker: first the midpoint
        // of the two, then the midpoint of that and the hero. With the hero at (0,0) and the
        // marker at (8,4), this gives (4,2) and then (2,1). This runs even when the marker is
        // hidden, using its last position.
        var _xPoint = (CharacterMotion.taskIcon.transform.position.x + Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position.x) / 2;
        var _yPoint = (CharacterMotion.taskIcon.transform.position.y + Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position.y) / 2;

        // z is forced to 0 below, so only the x and y averages matter.
        _xPoint = (_xPoint + Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position.x) / 2;
        _yPoint = (_yPoint + Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position.y) / 2;

        CharacterMotion.arrow.transform.position = new Vector3(_xPoint, _yPoint, 0);

        // Vector3.Angle returns an unsigned angle from 0 to 180 against the +x axis; the length 10
        // of that axis vector has no effect. The sign comes from whether the marker lies below the
        // hero. A marker straight below gives 90, turned to −90 so the arrow points down, and a
        // marker up and to the right at 45° gives +45.
        if (Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position.y > CharacterMotion.taskIcon.transform.position.y)
        {
            angleArrow = Vector3.Angle(CharacterMotion.taskIcon.transform.position - Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position, new Vector3(10, 0, 0));
            CharacterMotion.arrow.transform.rotation = Quaternion.Euler(0, 0, -angleArrow);
        }
        else
        {
            // Marker level with or above the hero: the positive angle turns the arrow
            // counter-clockwise toward it.
            angleArrow = Vector3.Angle(CharacterMotion.taskIcon.transform.position - Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position, new Vector3(10, 0, 0));
            CharacterMotion.arrow.transform.rotation = Quaternion.Euler(0, 0, angleArrow);
        }


    }
    #endregion
}
