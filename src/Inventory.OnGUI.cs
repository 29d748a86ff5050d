/*
 * Draws the whole in-game interface with Unity's immediate-mode GUI and turns button clicks into
 * state changes. Unity calls OnGUI several times per frame, once per GUI event, so every screen is
 * rebuilt from fields on every call. A set of boolean screen flags chooses what is drawn:
 * _Equipment for the main map HUD, plus _touls, _save, _load, _taskBool, _queueBool, _diplomacy,
 * _Inventory, _CharacterInformation, _PointInformation and others. A button that opens a screen
 * clears _Equipment and sets its own flag, and that screen's exit button does the reverse,
 * toggling four curtain objects as a group each way. The character being played is
 * Data.CharacterD[CharacterMotion._curCharacter]; the units and points at the chosen target come
 * from _CurrentCharUnit and _CurrentPoint, and _currentCharacterNumber with _curNumb track the
 * selected unit. Clicks hand the real work to II, Methods, SaveLoad, Equipment and helpers such as
 * ShotFire, CompleteMove and SelectTask.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

//Отрисовка интерфейса, управление
public partial class Inventory : MonoBehaviour
{
    /// <summary>
    /// Unity calls this once per GUI event. A GUI.Button therefore returns true only on the call
    /// that handles the click, while labels are laid out and painted on the other calls. Blocks
    /// later in the method see flags changed by earlier blocks in the same call, so the order of
    /// the screen blocks matters. For example, a HUD button that sets _touls lets the settings
    /// block, which comes after the HUD, draw in that same pass.
    /// </summary>
    private void OnGUI()
    {
        // Every screen below reads Data.CharacterD[CharacterMotion._curCharacter], so nothing is
        // drawn while the character list is empty. The closing brace of this check wraps all the
        // screens, not only the HUD, even though the indentation further down suggests otherwise.
        if (Data.CharacterD.Count > 0)
        {
            // _Equipment is the main map HUD. The blocks after its closing brace are the full
            // screens, each guarded by its own flag. Opening any of them clears _Equipment, so the
            // HUD and a full screen are not normally drawn together. The radiation icon just below
            // marks a location whose first listed point has an XRay value above zero.
            if (_Equipment)
            {
                //Радиация локации
                if (_CurrentPoint.Count > 0 && Data.Points[_CurrentPoint[0]].XRay > 0)
                    GUI.Label(new Rect(_posLeftY4, 0, _posY8, _posY8), _xRayDisease, _guiIconGroup);
                // On a turn the player does not control (ControlGamer false), this settings button
                // is the only HUD button offered. The player's own set, drawn under the
                // ControlGamer check further down, has another settings button at the same
                // rectangle, and ControlGamer picks which one of the two is drawn.
                if (!Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                    if (GUI.Button(new Rect(0, 0, _posY8, _posY8), _Imagetouls, _guiIconGroup))
                    {
                        // EffectBip plays the short click sound used by most buttons in this
                        // method.
                        EffectBip();
                        _touls = true;
                        _Equipment = false;
                        // Hiding the three HUD curtains and showing _CurtainInventory is the step
                        // every screen switch away from the HUD repeats. Each exit back to the HUD
                        // does the exact opposite, so the four calls must stay in step with the
                        // flags.
                        _CurtainGUIEquipment.SetActive(false);
                        _CurtainIconCharacterU.SetActive(false);
                        _CurtainState.SetActive(false);
                        _CurtainInventory.SetActive(true);
                    }

                //Lечение
                if (Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay > 0)
                    if (GUI.Button(new Rect(_posY4, _posY8, _posY8, _posY8), _xRayDisease, _guiIconGroup)) II.UsingAntiXray();
                // Like the radiation icon above, the bleeding icon is also a button. It is drawn
                // only while the counter is above zero and hands the treatment to II.UsingBint
                // when tapped.
                if (Data.CharacterD[CharacterMotion._curCharacter].Bleeding > 0)
                    if (GUI.Button(new Rect(_posY4, 0, _posY8, _posY8), _bleeding, _guiIconGroup)) II.UsingBint();
                // The hunger icon is a plain label, not a button, so hunger has no one-tap
                // treatment on the HUD.
                if (_HungerBool)
                    GUI.Label(new Rect(_posY4, _posY4 + _posY8, _posY8, _posY8), _HungerIcon, _guiIconGroup);
                //-------------------------------------

                //Отрисовка выбранного набора
                if (Data.CharacterD[CharacterMotion._curCharacter].Life)
                {
                    // A living character shows the portrait from its suit plus the health and
                    // move-point counters. The dead branch below shows only the dead portrait, so
                    // health and move points disappear once Life is false.
                    GUI.Label(new Rect(0, _iconCharSize, _posY5, _posY5),
                        Data.CharacterD[CharacterMotion._curCharacter].SuitChar.IconCharacter, _guiEquipment);
                    // The (int) cast truncates rather than rounds. A health of 12.9 shows as 12,
                    // and any value between 0 and 1 shows as 0.
                    GUI.Label(new Rect(_posY64, _iconCharSize, _posY32, _posY16),
                        "" + (int)Data.CharacterD[CharacterMotion._curCharacter].CurHealth, _StateH);
                    // The move-point figure comes from CharacterMotion._PointsMove, the counter
                    // for the turn in progress, not from a field of the character record.
                    GUI.Label(new Rect(_posY6, _iconCharSize + _posY7, _posY32, _posY16),
                        "" + CharacterMotion._PointsMove, _StateCh);
                }
                else
                {
                    // Portrait sizes and positions match the living branch, so the weapon and
                    // artefact pictures below line up either way.
                    GUI.Label(new Rect(0, _iconCharSize, _posY5, _posY5),
                        Data.CharacterD[CharacterMotion._curCharacter].SuitChar.IconCharacterDead, _guiEquipment);
                }

                // The weapon and artefact pictures are drawn for living and dead characters alike.
                // The weapon is anchored to the bottom-left corner through Screen.height, so it
                // follows the screen size.
                GUI.Label(new Rect(0, Screen.height - _posY6, _posY3, _posY6), Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.TextureSubject, _guiEquipment);
                // The artefact picture fills the strip between the portrait (_posY5 wide) and
                // _posY3, so its width is _posY3 - _posY5.
                GUI.Label(new Rect(_posY5, _iconCharSize, _posY3 - _posY5, _posY5), Data.CharacterD[CharacterMotion._curCharacter].ArtChar.TextureSubject, _guiEquipment);

                // The name label is shown for character index 0 only. The rest of this method
                // treats that index as the main hero: tasks, joining a group and teleporting are
                // limited to it.
                if (CharacterMotion._curCharacter == 0)
                    GUI.Label(new Rect(_posY6, _iconCharSize - _posY32, _posY6, _posY8), Data.CharacterD[CharacterMotion._curCharacter].NameU, _StateH);

                // The cartridge count is hidden for TypeChInt 9 and above. The second help page
                // uses the same cut-off of 9.
                if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt < 9)
                    GUI.Label(new Rect(_posY7 + _posY8, Screen.height - _posY16, _posY32, _posY16),
                        "" + Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge, _StateCh);

                //Патроны анимация
                if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge * 4 <
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgeInMagazineFull)
                {
                    // The reload button appears when less than a quarter of a full magazine is
                    // left. With CartridgeInMagazineFull 30, a Cartridge of 7 gives 28 < 30 and
                    // shows it, while 8 gives 32 and hides it. When ammunition is sufficient, the
                    // same spot instead shows the detector picture for three detector names,
                    // matched by exact string.
                    if (GUI.Button(new Rect(_posY4, _posBottomX8, _posY8, _posY8),
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgesImage, _guiIconGroup))
                    {
                        II.Recharge();
                        // The reload path destroys CharacterMotion.PointInform, whereas the screen
                        // buttons below only deactivate it. This is why those buttons check for
                        // null first.
                        Destroy(CharacterMotion.PointInform);
                    }
                }
                else if (Data.CharacterD[CharacterMotion._curCharacter].DetectorChar != null)
                    if (Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.NameSubject == "Детектор Отклик" || Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.NameSubject == "Детектор Медведь" || Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.NameSubject == "Детектор Велес")
                        GUI.Label(new Rect(_posY4, _posBottomX8, _posY8, _posY8), Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.TextureSubject, _guiIconGroup);
                //-----------------------------------------------------


                //Выбор персонажа в отряде
                if (_CurrentCharUnit.Count > 0)
                {
                    // The marker over the selected unit reflects DataManager.Status, with the row
                    // set by the current character's TypeChInt and the column by the selected
                    // unit's TypeChInt. A value of 0 gives red, 1 to 4 yellow, and 5 or more
                    // green, the same bands the diplomacy table uses. A negative value passes none
                    // of the three tests and draws no marker.
                    if (DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[_currentCharacterNumber].TypeChInt] >= 5)
                        GUI.Label(new Rect(_posLeftY8, _posY8 * _curNumb + _posY8 * _CurrentPoint.Count, _posY8, _posY8), _CurCharGreen, _guiIconGroup);
                    // The three tests together cover every non-negative Status value exactly once,
                    // so exactly one marker texture is drawn for a given pair.
                    if (DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[_currentCharacterNumber].TypeChInt] == 0)
                        GUI.Label(new Rect(_posLeftY8, _posY8 * _curNumb + _posY8 * _CurrentPoint.Count, _posY8, _posY8), _CurCharRed, _guiIconGroup);
                    // The marker row is _curNumb + _CurrentPoint.Count, the same row formula used
                    // for the unit buttons below, so it sits on the selected unit's icon.
                    if (DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[_currentCharacterNumber].TypeChInt] >= 1 && DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[_currentCharacterNumber].TypeChInt] < 5)
                        GUI.Label(new Rect(_posLeftY8, _posY8 * _curNumb + _posY8 * _CurrentPoint.Count, _posY8, _posY8), _CurCharY, _guiIconGroup);
                }

                // The left-edge column holds one row of height _posY8 per point star first, then
                // one per unit, so unit p lands in row p + _CurrentPoint.Count. For example, with
                // one point and three units, the third unit (p = 2) sits at y = 3 * _posY8.
                for (var p = 0; p < _CurrentCharUnit.Count; p++)
                {
                    // The current character's own entry gets a highlight, drawn before its
                    // portrait button so the button is painted over it.
                    if (_CurrentCharUnit[p] == CharacterMotion._curCharacter)
                        GUI.Label(new Rect(_posLeftY8, _posY8 * p + _posY8 * _CurrentPoint.Count, _posY8, _posY8), _CurCharIcon, _guiIconGroup);
                    // Living and dead units get separate branches because they use different
                    // portraits. Only living units get the health figure above their icon.
                    if (Data.CharacterD[_CurrentCharUnit[p]].Life)
                    {
                        // Tapping a unit selects it: _currentCharacterNumber is its index in
                        // Data.CharacterD, and _curNumb is its index in _CurrentCharUnit.
                        // _fireButton is set only when CharacterMotion._DistansMove is below
                        // _Range, the weapon range cached when the inventory or reward screen
                        // closes. For example, with _Range 5, a distance of 4 enables firing and 5
                        // does not.
                        if (GUI.Button(new Rect(_posLeftY8, _posY8 * p + _posY8 * _CurrentPoint.Count, _posY8, _posY8),
                            Data.CharacterD[_CurrentCharUnit[p]].SuitChar.IconCharacter, _guiIconGroup))
                        {
                            EffectBip();
                            if (_CurrentCharUnit.Count > 0 && CharacterMotion._DistansMove < _Range)
                                _fireButton = true;
                            else _fireButton = false;
                            _currentCharacterNumber = _CurrentCharUnit[p];
                            _curNumb = p;
                            // When the list holds just the current character, the selection is
                            // reset to entry 0 of the list.
                            if (_currentCharacterNumber == CharacterMotion._curCharacter && _CurrentCharUnit.Count == 1)
                            {
                                _currentCharacterNumber = _CurrentCharUnit[0];
                                _curNumb = 0;
                            }
                        }
                        // Health of each living unit is drawn _posY96 above its icon row,
                        // truncated to a whole number like the HUD's own health.
                        GUI.Label(new Rect(_posLeftY8, _posY8 * p + _posY8 * _CurrentPoint.Count - _posY96, _posY32, _posY16), "" + (int)Data.CharacterD[_CurrentCharUnit[p]].CurHealth, _StateH);
                    }
                    // Dead units still get a clickable dead portrait with the same selection
                    // logic. The information screens use this: they allow trade with a unit that
                    // is either non-hostile or dead.
                    if (!Data.CharacterD[_CurrentCharUnit[p]].Life)
                        if (GUI.Button(new Rect(_posLeftY8, _posY8 * p + _posY8 * _CurrentPoint.Count, _posY8, _posY8),
                        (Data.CharacterD[_CurrentCharUnit[p]].SuitChar.IconCharacterDead),_guiIconGroup))
                        {
                            EffectBip();
                            // The range test is repeated here so that picking a dead unit updates
                            // _fireButton just as picking a living one does. The fire button
                            // itself still requires the target to be alive.
                            if (_CurrentCharUnit.Count > 0 && CharacterMotion._DistansMove < _Range)
                                _fireButton = true;
                            else _fireButton = false;
                            _currentCharacterNumber = _CurrentCharUnit[p];
                            _curNumb = p;
                            if (_currentCharacterNumber == CharacterMotion._curCharacter && _CurrentCharUnit.Count == 1)
                            {
                                _currentCharacterNumber = _CurrentCharUnit[0];
                                _curNumb = 0;
                            }
                        }
                }


                //Звезда информации о точке
                for (var p = 0; p < _CurrentPoint.Count; p++)
                    if (GUI.Button(new Rect(_posLeftY8, _posY8 * p, _posY8, _posY8), _StarPoint, _guiIconGroup))
                    {
                        // Each star stands for one entry of _CurrentPoint, but the point screens
                        // read only _CurrentPoint[0]. Before the screen opens, the map popup is
                        // hidden and Methods.TaskAditional runs.
                        if (CharacterMotion.PointInform != null) CharacterMotion.PointInform.SetActive(false);
                        EffectBip();
                        Methods.TaskAditional();
                        _Equipment = false;
                        // _PointInformation is the outer flag for the point screen, and _PointInf
                        // is its main page. Both must be set, because every point page is drawn
                        // inside the _PointInformation block.
                        _PointInformation = true;
                        _PointInf = true;
                        _CurtainGUIEquipment.SetActive(false);
                        _CurtainIconCharacterU.SetActive(false);
                        _CurtainState.SetActive(false);
                        _CurtainInventory.SetActive(true);
                        // Clearing _currentSubject to the shared empty subject stops an item
                        // picked on an earlier screen from showing on the point page.
                        _currentSubject = Data._NoneSubject;
                    }

                //Перемещение доступное+++++++++++++++++++++++++++++++++
                if (_StateCharacter && 
                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar != CharacterMotion._TurGex &&
                    CharacterMotion._PointsMove > 0)
                {
                    //Флаг перемещения
                    if (_GGActive)
                        _CurIcon = _Run;
                    else
                        _CurIcon = _Stay;
                    // The move button appears only while a target hex other than the current one
                    // is set, _StateCharacter is true and move points remain. Its icon is _Run
                    // while a move is running (_GGActive) and _Stay otherwise. Pressing it commits
                    // to the path in CharacterMotion._NextGex: it selects the character itself,
                    // recolours the path, decides whether the target is reachable, sets _GGActive
                    // and empties the unit and point lists.
                    if (GUI.Button(new Rect(0, _posY2, _posY8, _posY8), _CurIcon, _guiIconGroup))
                    {
                        _currentCharacterNumber = CharacterMotion._curCharacter;
                        // Finds the current character's position in _CurrentCharUnit, so that
                        // _curNumb agrees with _currentCharacterNumber. If the character is not in
                        // the list, _curNumb keeps its old value.
                        for (var p = 0; p < _CurrentCharUnit.Count; p++)
                        {
                            if (_CurrentCharUnit[p] == _currentCharacterNumber)
                                _curNumb = p;
                        }
                        // All path hexes are first tinted cyan at 0.8 alpha. The next line then
                        // greys the first Count - 1 - _PointsMove of them. For example, with 8
                        // path hexes and 4 move points, indices 0 to 2 turn grey and 3 to 7 stay
                        // cyan. With 5 or fewer hexes that loop does nothing.
                        foreach (var item in CharacterMotion._NextGex) item.GexGO.GetComponent<SpriteRenderer>().color = new Color(0, 1, 1, 0.8f);
                        for (var p = 0; p < CharacterMotion._NextGex.Count - 1 - CharacterMotion._PointsMove; p++) CharacterMotion._NextGex[p].GexGO.GetComponent<SpriteRenderer>().color = new Color(0.65f, 0.65f, 0.5f, 0.8f);
                        // _StateCharacter stays true only when the remaining distance is below the
                        // move points. Otherwise it is cleared and the target's sprite is greyed.
                        // A cleared _StateCharacter hides this button on the next call, because
                        // the button's condition needs it.
                        if (CharacterMotion._DistansMove < CharacterMotion._PointsMove)
                            _StateCharacter = true;
                        if (CharacterMotion._DistansMove >= CharacterMotion._PointsMove)
                        {
                            _StateCharacter = false;
                            // The target may have no SpriteRenderer in its children, so the lookup
                            // is checked before the colour is set.
                            if (CharacterMotion._Turget.GetComponentInChildren<SpriteRenderer>() != null)
                                CharacterMotion._Turget.GetComponentInChildren<SpriteRenderer>().color = new Color(0.65f, 0.65f, 0.5f, 0.8f);
                        }
                        // _GGActive marks a move in progress. While it is set, the fire button and
                        // every screen button below it are hidden.
                        _GGActive = true;
                        // Clearing both lists hides the star and unit column and removes the trade
                        // options that depend on _CurrentCharUnit. The curtain behind that column
                        // is shrunk to zero height to match.
                        _CurrentCharUnit.Clear();
                        _CurrentPoint.Clear();
                        _CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
                            RectTransform.Axis.Vertical, 0);

                    }
                }

                //Огонь
                if (!_GGActive && _fireButton &&
                    CharacterMotion._PointsMove > 0 &&
                    Data.CharacterD[CharacterMotion._curCharacter].ControlGamer &&
                    Data.CharacterD[CharacterMotion._curCharacter].Life &&
                    _CurrentCharUnit.Count > 0 &&
                    Data.CharacterD[_CurrentCharUnit[_curNumb]].Life &&
                    Data.CharacterD[CharacterMotion._curCharacter].TypeChInt != Data.CharacterD[_CurrentCharUnit[_curNumb]].TypeChInt)
                    if (GUI.Button(new Rect(_posY8, _posY3_8, _posY8, _posY8),
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.FireButton, _guiIconGroup))
                        if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer) ShotFire();

                

                //Характеристики+++++++++++++++++++++++++++++++++++++++++
                if (!_GGActive && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                {
                    // Like the fire button just above, these player buttons are hidden while
                    // _GGActive is set, so during a move the player can neither fire nor open a
                    // screen. The fire button also needs a living target at
                    // _CurrentCharUnit[_curNumb] whose TypeChInt differs from the shooter's, and
                    // _fireButton set by the range check.
                    if (GUI.Button(new Rect(0, _posY8, _posY8, _posY8), _queue, _guiIconGroup))
                    {
                        // PointInform is the map popup. Screens opening from here deactivate it
                        // rather than destroy it, and the null check covers the case where none
                        // exists.
                        if (CharacterMotion.PointInform != null) CharacterMotion.PointInform.SetActive(false);
                        EffectBip();
                        // _queueBool opens the list of characters on the location. It keeps the
                        // scroll offset that the task list left in QueueInt.
                        _queueBool = true;
                        _Equipment = false;
                        _CurtainGUIEquipment.SetActive(false);
                        _CurtainIconCharacterU.SetActive(false);
                        _CurtainState.SetActive(false);
                        _CurtainInventory.SetActive(true);
                    }

                    //Дипломатия
                    if (GUI.Button(new Rect(_posY8, _posY8, _posY8, _posY8),_diplomacyIcon,_guiIconGroup))
                        {
                            if (CharacterMotion.PointInform != null) CharacterMotion.PointInform.SetActive(false);
                            // Diplomacy opens with the radio sound instead of EffectBip. Its exit
                            // plays the same clip again.
                            SoundMenu.clip = effectRadioOff;
                            SoundMenu.Play();
                            _diplomacy = true;

                            _Equipment = false;
                            _CurtainGUIEquipment.SetActive(false);
                            _CurtainIconCharacterU.SetActive(false);
                            _CurtainState.SetActive(false);
                            _CurtainInventory.SetActive(true);
                        }

                    //Конец хода персонажа
                    if (GUI.Button(new Rect(0, 0, _posY8, _posY8), _Imagetouls, _guiIconGroup))
                    {
                        // This is the player's settings button. The one for AI turns near the top
                        // uses the same rectangle, and ControlGamer selects which of the two is
                        // drawn.
                        if (CharacterMotion.PointInform != null) CharacterMotion.PointInform.SetActive(false);
                        EffectBip();
                        _touls = true;
                        _Equipment = false;
                        _CurtainGUIEquipment.SetActive(false);
                        _CurtainIconCharacterU.SetActive(false);
                        _CurtainState.SetActive(false);
                        _CurtainInventory.SetActive(true);
                    }
                    // CompleteMove ends the character's turn. Like the other buttons here, it can
                    // only be reached while no move is running.
                    if (GUI.Button(new Rect(_posY8, 0, _posY8, _posY8), _CompleteMove, _guiIconGroup))
                    {
                        EffectBip();
                        CompleteMove();
                    }

                    //Инвентарь персонажа---------------
                    if (GUI.Button(new Rect(0, _posY4, _posY8, _posY8), _curInventory, _guiIconGroup))
                    {
                        if (CharacterMotion.PointInform != null) CharacterMotion.PointInform.SetActive(false);
                        // The clip is loaded by path from a Resources folder at the moment of the
                        // click, as the other inventory sounds in this method are.
                        SoundMenu.clip = (AudioClip) Resources.Load("Sound/Suit/inv_close");
                        SoundMenu.Play();
                        _Equipment = false;
                        _Inventory = true;
                        // The equipment UI is a set of panels toggled with SetActive.
                        // EquipmentPanel with CharPanel shows the character's own slots, and
                        // ContrAgentBackpackPanel (the other party's backpack) is hidden.
                        // RefreshEquipmentPanel comes after the toggles so the visible slots are
                        // filled.
                        Equipment.EquipmentPanel.SetActive(true);
                        Equipment.CharPanel.SetActive(true);
                        Equipment.ContrAgentBackpackPanel.SetActive(false);
                        Equipment.RefreshEquipmentPanel();
                        _CurtainGUIEquipment.SetActive(false);
                        _CurtainIconCharacterU.SetActive(false);
                        _CurtainState.SetActive(false);
                        _CurtainInventory.SetActive(true);
                        // Resetting _currentSubject keeps the inventory from opening with an item
                        // already selected.
                        _currentSubject = Data._NoneSubject;
                    }

                    //-----------Дружественный/Недружественный персонаж-------------------------
                    if (_CurrentCharUnit.Count > 1 && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex ==
                        Data.CharacterD[_currentCharacterNumber].CurGexChar.NameGex)
                    {
                        // Inspecting or trading with another unit needs both units on the same
                        // hex, compared by NameGex. From there, a unit with a non-zero Status
                        // entry, or any dead unit, can be opened. A living unit at Status 0 gets
                        // only the hostile notice below, and only while the current character
                        // stands on CharacterMotion._TurGex.
                        if (DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[_currentCharacterNumber].TypeChInt] != 0 || !Data.CharacterD[_currentCharacterNumber].Life)
                        {
                            if (!_GGActive && _CurrentCharUnit.Count == 1 && _currentCharacterNumber != 0)
                                if (GUI.Button(new Rect(_posY8, _posY4, _posY8, _posY8), _CharInf, _guiIconGroup))
                                {
                                    if (CharacterMotion.PointInform != null) CharacterMotion.PointInform.SetActive(false);
                                    SoundMenu.clip = (AudioClip) Resources.Load("Sound/Suit/inv_close");
                                    SoundMenu.Play();
                                    _Equipment = false;
                                    _Inventory = true;

                                    Equipment.EquipmentPanel.SetActive(true);
                                    Equipment.CharPanel.SetActive(true);
                                    Equipment.ContrAgentBackpackPanel.SetActive(false);
                                    Equipment.RefreshEquipmentPanel();
                                    _CurtainGUIEquipment.SetActive(false);
                                    _CurtainIconCharacterU.SetActive(false);
                                    _CurtainState.SetActive(false);
                                    _CurtainInventory.SetActive(true);
                                    _currentSubject = Data._NoneSubject;
                                }
                            // With several units present, the info button opens
                            // _CharacterInformation instead of the plain inventory.
                            if (!_GGActive && _CurrentCharUnit.Count > 1)
                                if (GUI.Button(new Rect(_posY8, _posY4, _posY8, _posY8), _CharInf, _guiIconGroup))
                                {
                                    if (CharacterMotion.PointInform != null) CharacterMotion.PointInform.SetActive(false);
                                    SoundMenu.clip = (AudioClip) Resources.Load("Sound/Suit/inv_belt");
                                    SoundMenu.Play();
                                    _Equipment = false;
                                    _CharacterInformation = true;
                                    Equipment.EquipmentPanel.SetActive(true);
                                    // Entry 1 is a default that the loop below replaces. It
                                    // survives only if every entry is the current character.
                                    _currentCharacterNumber = _CurrentCharUnit[1];
                                    _curNumb = 1;
                                    // Scanning from the end picks the last unit in the list that
                                    // is not the current character. For a list [current, A, B], it
                                    // selects B with _curNumb 2.
                                    for (var p = _CurrentCharUnit.Count - 1; p >= 0; p--)
                                        if (_CurrentCharUnit[p] != CharacterMotion._curCharacter)
                                        {
                                            _currentCharacterNumber = _CurrentCharUnit[p];
                                            _curNumb = p;
                                            break;
                                        }

                                    // When the chosen unit shares the hex, the panels switch to
                                    // the two-backpack trade layout: the other unit's backpack is
                                    // shown and the character panel is hidden.
                                    // RefreshEquipmentPanel runs last, after
                                    // _currentCharacterNumber is final, so it fills the panels for
                                    // the unit picked above.
                                    if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex ==
                                        Data.CharacterD[_currentCharacterNumber].CurGexChar.NameGex)
                                    {
                                        Equipment.EquipmentPanel.SetActive(true);
                                        Equipment.ContrAgentBackpackPanel.SetActive(true);
                                        Equipment.CharPanel.SetActive(false);
                                    }
                                    _CurtainGUIEquipment.SetActive(false);
                                    _CurtainIconCharacterU.SetActive(false);
                                    _CurtainState.SetActive(false);
                                    _CurtainInventory.SetActive(true);
                                    _currentSubject = Data._NoneSubject;
                                    Equipment.RefreshEquipmentPanel();
                                }
                        }
                        else if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == CharacterMotion._TurGex)
                        {
                            // The hostile notice is part of the hint text, so it appears only
                            // while hints are on (_HelpBool).
                            if (_HelpBool)
                                GUI.Label(new Rect(_posY2, _posX10, _posY, _posX10),
                                    "Враждебные персонажи не торгуют", _ComentsFont);
                        }
                    }
                    // Only character 0 gets the task button. Opening the list clears the scroll
                    // offset shared with the queue screen and clears _taskText, so the full-screen
                    // task message does not cover the list.
                    if (CharacterMotion._curCharacter == 0)
                        if (GUI.Button(new Rect(0, _posY3_8, _posY8, _posY8), _Task, _guiIconGroup))
                        {
                            QueueInt = 0;
                            vecSwipe = 0;
                            if (CharacterMotion.PointInform != null) CharacterMotion.PointInform.SetActive(false);
                            EffectBip();
                            _taskText = false;
                            _taskBool = true;
                            _Equipment = false;
                            _CurtainGUIEquipment.SetActive(false);
                            _CurtainIconCharacterU.SetActive(false);
                            _CurtainState.SetActive(false);
                            _CurtainInventory.SetActive(true);
                            // If tasks were removed since _TaskNum was set, it is pulled back to
                            // the last index. For example, with three tasks left and _TaskNum 4,
                            // it becomes 2.
                            if (Data.TaskAll.Count <= _TaskNum) _TaskNum = Data.TaskAll.Count - 1;
                        }
                    
                }

                //Banner---------
                if (_HelpBool && !Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                    GUI.Label(new Rect(_posY2, _posBottomY8, Screen.height, _posY8), "Ожидание ...",
                        _ComentsFont);

                // These are hint texts for the player's turn. The three groups below cover three
                // cases: the target is the character's own hex (choose a direction), the path is
                // longer than the move points allow, and a reachable target is set. Each group
                // offers the help button that opens _HelpField.
                if (_HelpBool && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                {
                    //-------для главного героя---------------
                    if (CharacterMotion._TurgetGexName == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex && CharacterMotion._PointsMove > 0)
                    {
                        // The reminder that hints can be switched off is shown only while
                        // _CurrentPoint is empty, the opposite case from the star hint at the end
                        // of this block.
                        if (_CurrentPoint.Count == 0)
                            GUI.Label(
                                new Rect(_posY - _posY16, 0, _posY2, _posY8),
                                "Вы можете в любое время отключить и включить подсказки в настройках", _ComentsFont);
                        GUI.Label(new Rect(_posY2, _posBottomY4, Screen.height, _posY8), "Выберете направление движения, нажав на любую точку на карте",
                            _ComentsFont);
                        
                        // This help button and the two below share one rectangle. Each one
                        // switches from the HUD to the first help page in the same way.
                        if (GUI.Button(new Rect(_posY8, _posY2, _posY8, _posY8), _HelpButton, _guiIconGroup))
                        {
                            EffectBip();
                            _HelpField = true;
                            _Equipment = false;
                            _CurtainGUIEquipment.SetActive(false);
                            _CurtainIconCharacterU.SetActive(false);
                            _CurtainState.SetActive(false);
                            _CurtainInventory.SetActive(true);
                        }
                        
                    }
                    // A path of up to _PointsMove + 1 entries counts as reachable, which matches
                    // the grey-tinting count in the move button. With _PointsMove 4, a _NextGex of
                    // 6 entries shows the shortage message, while 5 entries does not.
                    if (CharacterMotion._NextGex.Count > CharacterMotion._PointsMove + 1 &&
                        CharacterMotion._PointsMove > 0)
                        {
                            GUI.Label(new Rect(_posY2, _posBottomY4, Screen.height, _posY8), "Недостаточно очков хода, чтобы дойти в эту точку",
                            _ComentsFont);
                        if (GUI.Button(new Rect(_posY8, _posY2, _posY8, _posY8), _HelpButton, _guiIconGroup))
                        {
                            EffectBip();
                            _HelpField = true;
                            _Equipment = false;
                            _CurtainGUIEquipment.SetActive(false);
                            _CurtainIconCharacterU.SetActive(false);
                            _CurtainState.SetActive(false);
                            _CurtainInventory.SetActive(true);
                        }
                    }

                    //Поставить cursor на цель...
                    if (CharacterMotion._TurgetGexName != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex && CharacterMotion._PointsMove > 0 && CharacterMotion._NextGex.Count <= CharacterMotion._PointsMove + 1)
                        if (GUI.Button(new Rect(_posY8, _posY2, _posY8, _posY8), _HelpButton, _guiIconGroup))
                        {
                            // A reachable target with moves left gets only the help button, with
                            // no text line.
                            EffectBip();
                            _HelpField = true;
                            _Equipment = false;
                            _CurtainGUIEquipment.SetActive(false);
                            _CurtainIconCharacterU.SetActive(false);
                            _CurtainState.SetActive(false);
                            _CurtainInventory.SetActive(true);
                        }
                    
                    // The star hint appears whenever a point is listed, telling the player that
                    // the stars on the left open point information.
                    if (_CurrentPoint.Count > 0)
                        GUI.Label(new Rect(_posX2 + _posY8, 0, _posX3, _posY8), 
                            "Нажмите на звезду, чтобы посмотреть информацию о точке", _ComentsFont);
                }

                
                

                //Rate game ++++++++++++
                if (_RateGame)
                {
                    // The rate button is an empty, invisible GUI.Button, and the label drawn after
                    // it in the same rectangle supplies the caption. A tap opens the store page
                    // through Application.OpenURL and clears _RateGame, so the prompt goes away
                    // until that flag is set again.
                    if (GUI.Button(new Rect(_posX3, _posY4, _posX3, _posY16), "", _guiEquipment))
                    {
                        Application.OpenURL(
                            "https://play.google.com/store/apps/details?id=com.Brirolio.ZoneMotion&hl=ru");
                        _RateGame = false;
                    }
                    GUI.Label(new Rect(_posX3, _posY4, _posX3, _posY16), "Оценить игру", _ComentsFont);
                }
            }


                //Цикл помощи HelpField_1
                if (_HelpField)
                {
                    //настройки
                    GUI.Label(new Rect(0, _posY8, _posY2, _posY8), "Настройки", _ComentsFont);
                    // The first help page is a static legend. Each caption is paired with the icon
                    // it explains, drawn as a label, so the only live controls here are the
                    // page-down and exit buttons.
                    GUI.Label(new Rect(_posY2 + _posY8, _posY8, _posY8, _posY8), _Imagetouls, _guiIconGroup);
                    //конец хода
                    GUI.Label(new Rect(0, _posY4, _posY2, _posY8), "Завершить ход", _ComentsFont);
                    GUI.Label(new Rect(_posY2 + _posY8, _posY4, _posY8, _posY8), _CompleteMove, _guiIconGroup);
                    //квесты
                    GUI.Label(new Rect(0, _posY3_8, _posY2, _posY8), "Персонажи на локации", _ComentsFont);
                    GUI.Label(new Rect(_posY2 + _posY8, _posY3_8, _posY8, _posY8), _queue, _guiIconGroup);
                    //квесты
                    GUI.Label(new Rect(0, _posY2, _posY2, _posY8), "Экипировка", _ComentsFont);
                    GUI.Label(new Rect(_posY2 + _posY8, _posY2, _posY8, _posY8), _curInventory, _guiIconGroup);
                    //экипировка
                    GUI.Label(new Rect(0, _posY2 + _posY8, _posY2, _posY8), "Квесты", _ComentsFont);
                    GUI.Label(new Rect(_posY2 + _posY8, _posY2 + _posY8, _posY8, _posY8), _Task, _guiIconGroup);
                    //передвижение
                    GUI.Label(new Rect(0, _posY2 + _posY4, _posY2, _posY8), "Перемещение в заданную точку",
                        _ComentsFont);
                    GUI.Label(new Rect(_posY2 + _posY8, _posY2 + _posY4, _posY8, _posY8), _Stay, _guiIconGroup);
                    //дипломатия
                    GUI.Label(new Rect(_posX2, _posY8, _posY2, _posY8), "Дипломатия", _ComentsFont);
                    GUI.Label(new Rect(_posLeftY4, _posY8, _posY8, _posY8), _diplomacyIcon, _guiIconGroup);
                    //инфо о точке и торговля
                    GUI.Label(new Rect(_posX2, _posY4, _posY2, _posY8), "Информация о персонажах в точке",
                        _ComentsFont);
                    GUI.Label(new Rect(_posLeftY4, _posY4, _posY8, _posY8), _CharInf, _guiIconGroup);
                    //атаковать цель
                    GUI.Label(new Rect(_posX2, _posY3_8, _posY2, _posY8),
                        "Атака (радиус выстрела и вид кнопки зависит от вида оружия)",
                        _ComentsFont);
                    // The attack entry shows the current weapon's own FireButton texture, so the
                    // legend matches the button the player actually sees.
                    GUI.Label(new Rect(_posLeftY4, _posY3_8, _posY8, _posY8),
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.FireButton, _guiIconGroup);
                    //HelpBool
                    GUI.Label(new Rect(_posX2, _posY2, _posY2, _posY8), "Включен режим подсказок",
                        _ComentsFont);
                    GUI.Label(new Rect(_posLeftY4, _posY2, _posY8, _posY8), _HelpButton, _guiIconGroup);

                    // _down moves to the second help page. The two pages are separate flags, so
                    // each page's exit clears only its own flag.
                    if (GUI.Button(new Rect(_posLeftY8, _posBottomY8, _posY8, _posY8), _down, _guiIconGroup))
                    {
                        _HelpField = false;
                        _HelpField1 = true;
                    }

                    // Leaving help restores the HUD and its curtains, the same steps as every
                    // other return to _Equipment.
                    if (GUI.Button(new Rect(0, 0, _posY8, _posY8), _exit, _guiIconGroup))
                    {
                        EffectBip();
                        _HelpField = false;
                        _Equipment = true;
                        _CurtainGUIEquipment.SetActive(true);
                        _CurtainIconCharacterU.SetActive(true);
                        _CurtainState.SetActive(true);
                        _CurtainInventory.SetActive(false);
                    }
                }

                // The second help page lists the status icons, then draws a copy of the HUD's
                // character block shifted right by _posY. The arrows _TurDown, _TurL and _TurUp
                // can then point at its health, move points and cartridge count.
                if (_HelpField1)
                {
                    //кровотечение
                    GUI.Label(new Rect(0, _posY8, _posY2, _posY8), "Кровотечение", _ComentsFont);
                    GUI.Label(new Rect(_posY2 + _posY8, _posY8, _posY8, _posY8), _bleeding, _guiIconGroup);
                    //радиация
                    GUI.Label(new Rect(0, _posY4, _posY2, _posY8), "Радиация", _ComentsFont);
                    GUI.Label(new Rect(_posY2 + _posY8, _posY4, _posY8, _posY8), _xRayDisease, _guiIconGroup);
                    //голод
                    GUI.Label(new Rect(0, _posY3_8, _posY2, _posY8), "Голод", _ComentsFont);
                    GUI.Label(new Rect(_posY2 + _posY8, _posY3_8, _posY8, _posY8), _HungerYellow, _guiIconGroup);
                    //пусто в слоте
                    GUI.Label(new Rect(0, _posY2, _posY2, _posY8), "Пустой магазин в оружии", _ComentsFont);
                    GUI.Label(new Rect(_posY2 + _posY8, _posY2, _posY8, _posY8), _cartridges, _guiIconGroup);
                    //ключевая точка
                    GUI.Label(new Rect(0, _posY2 + _posY8, _posY2, _posY8), "Одна из ключевых точек", _ComentsFont);
                    GUI.Label(new Rect(_posY2 + _posY8, _posY2 + _posY8, _posY8, _posY8), _StarPoint, _guiIconGroup);
                    //торговля/взятие в руку спец. предмета
                    GUI.Label(new Rect(0, _posY2 + _posY4, _posY2, _posY8),
                        "Купить, продать, забрать, оставить, переместить в слот", _ComentsFont);
                    GUI.Label(new Rect(_posY2 + _posY8, _posY2 + _posY4, _posY8, _posY8), _UsingButton, _guiIconGroup);

                    //-----------------------------------------
                    if (Data.CharacterD[CharacterMotion._curCharacter].Life)
                    {
                        // The copy uses the same size offsets as the HUD block, with _posY added
                        // to x and _posY3 used as the top instead of _iconCharSize.
                        GUI.Label(new Rect(_posY, _posY3, _posY5, _posY5),
                            Data.CharacterD[CharacterMotion._curCharacter].SuitChar.IconCharacter, _guiEquipment);
                        GUI.Label(new Rect(_posY + _posY32, _posY3, _posY32, _posY16),
                            "" + (int)Data.CharacterD[CharacterMotion._curCharacter].CurHealth, _StateH);
                        GUI.Label(new Rect(_posY + _posY7, _posY3 + _posY7, _posY32, _posY16), "" + CharacterMotion._PointsMove,
                            _StateCh);
                    }
                    else
                    {
                        GUI.Label(new Rect(_posY, _posY3, _posY5, _posY5),
                            Data.CharacterD[CharacterMotion._curCharacter].SuitChar.IconCharacterDead, _guiEquipment);
                    }

                    GUI.Label(new Rect(_posY, _posY2 + _posY32, _posY3, _posY6), Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.TextureSubject,
                        _guiEquipment);
                    GUI.Label(new Rect(_posY + _posY5, _posY3, _posY3 - _posY5, _posY5),
                        Data.CharacterD[CharacterMotion._curCharacter].ArtChar.TextureSubject, _guiEquipment);
                    // The same TypeChInt < 9 rule as the HUD decides whether the cartridge count
                    // appears in the copy.
                    if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt < 9)
                        GUI.Label(new Rect(_posY + _posY7 + _posY8, _posY3 + _posY5 + _posY16, _posY32, _posY16),
                            "" + Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge, _StateCh);

                    // The captions state limits of 50 health and 6 move points. They are display
                    // text only; nothing in this method enforces them.
                    GUI.Label(new Rect(_posX2, _posY8, _posY2, _posY8), "Здоровье, 50 - max", _ComentsFont);
                    GUI.Label(new Rect(_posX2 + _posY64, _posY8 + _posY16, _posY4, _posY8), _TurDown, _ComentsFont);
                    GUI.Label(new Rect(_posX2 + _posX4, _posY4 + _posY16, _posY3, _posY8), "Очки хода, 6 - max, зависят от веса экипировки",
                        _ComentsFont);
                    GUI.Label(new Rect(_posX2 + _posX4, _posY3_8 + _posY16, _posY4 + _posY64, _posY8), _TurL, _ComentsFont);
                    GUI.Label(new Rect(_posX2, _posY2 + _posY4, _posY2, _posY8), "Кол-во патронов в магазине",
                        _ComentsFont);
                    GUI.Label(new Rect(_posY + _posY5, _posY2 + _posY8 + _posY16, _posY8, _posY8), _TurUp, _ComentsFont);

                    // Leaving the second page goes straight back to the HUD, not to the first
                    // page.
                    if (GUI.Button(new Rect(0, 0, _posY8, _posY8), _exit, _guiIconGroup))
                    {
                        EffectBip();
                        _HelpField1 = false;
                        _Equipment = true;
                        _CurtainGUIEquipment.SetActive(true);
                        _CurtainIconCharacterU.SetActive(true);
                        _CurtainState.SetActive(true);
                        _CurtainInventory.SetActive(false);
                    }
                }

                

                //Задание +++++++++++++++++++++++++++++++++++++++
                if (_taskBool)
                {
                    // This is vertical swipe scrolling for the task list. Since OnGUI runs several
                    // times per frame, these touch checks can run more than once for one touch
                    // phase. Repeated runs do no harm: Began and Moved only assign positions, and
                    // Ended adds vecSwipe and then sets it to zero.
                    if (Input.touchCount == 1)
                    {
                        Touch touch = Input.GetTouch(0);
                        if (touch.phase == TouchPhase.Began)
                        {
                            // Both points start at the touch-down position, so a tap with no
                            // movement leaves vecSwipe at zero.
                            touchPosF = touch.position;
                            touchPosL = touch.position;
                        }

                        if (touch.phase == TouchPhase.Moved)
                        {
                            touchPosL = touch.position;
                            // vecSwipe is the start y minus the current y in screen space, where y
                            // grows upward. GUI y grows downward, so dragging the finger up 150
                            // pixels gives vecSwipe -150 and draws the rows 150 pixels higher,
                            // following the finger.
                            vecSwipe = touchPosF.y - touchPosL.y;
                        }

                        if (touch.phase == TouchPhase.Ended)
                        {
                            // On release, the drag is folded into QueueInt, the lasting offset, so
                            // the next drag starts from where the list was left.
                            QueueInt += vecSwipe;
                            vecSwipe = 0;
                        }
                    }
                    // Leaving the task list returns to the HUD. The scroll offset is kept until
                    // the task button clears it again.
                    if (GUI.Button(new Rect(0, 0, _posY8, _posY8), _exitBrown, _guiIconGroup))
                    {
                        EffectBip();
                        _taskBool = false;
                        _Equipment = true;
                        _CurtainGUIEquipment.SetActive(true);
                        _CurtainIconCharacterU.SetActive(true);
                        _CurtainState.SetActive(true);
                        _CurtainInventory.SetActive(false);
                    }
                    // _TaskBrown highlights the selected row with the same y formula the buttons
                    // use, with row p at QueueInt + vecSwipe + _posY8 * (p + 1), so the highlight
                    // scrolls with them.
                    GUI.Label(new Rect(0, QueueInt + vecSwipe + _posY8 + _posY8 * _TaskNum, _posY2, _posY8), _TaskBrown, _guiIconGroup);
                    for (var p = 0; p < Data.TaskAll.Count; p++)
                    {
                        // Each row is numbered from 1 for display, while _TaskNum stores the
                        // 0-based index.
                        if (GUI.Button(new Rect(0, QueueInt + vecSwipe + _posY8 + _posY8 * p, _posY2, _posY8),
                            p + 1 + ". " + Data.TaskAll[p].NameTask, _guiIconGroup))
                        {
                            // _TaskNum is set before SelectTask is called, so SelectTask sees the
                            // newly chosen index.
                            _TaskNum = p;
                            EffectBip();
                            SelectTask();
                        }
                    }

                    //Описание задачи: очистить точку
                    if (Data.TaskAll[_TaskNum].BalansQuest)
                    {
                        //Описание задачи1
                        GUI.Label(new Rect(_posY8, 0, _posLeftY4, _posY8),
                            "Задача: " + Data.TaskAll[_TaskNum].DescriptionTask +
                            Data.TaskAll[_TaskNum].GroupName + ". Район: " + Data.TaskAll[_TaskNum].NamePointTask, _guiIconGroup);
                        // For a point-clearing task, the header joins the description with the
                        // group name and district. The body shows TextTask.
                        GUI.Label(new Rect(_posY2, _posY4, _posLeftY2, _posBottomY4), Data.TaskAll[_TaskNum].TextTask, _guiIconGroup);
                    }

                    // The quest kinds are separate booleans, and each one that is set draws its
                    // header into the same top rectangle. The catch-all branch further down is
                    // drawn only when none of the four is set.
                    if (Data.TaskAll[_TaskNum].SubjectQuest)
                    {
                        GUI.Label(new Rect(_posY8, 0, _posLeftY4, _posY8),
                            "Задача: " + Data.TaskAll[_TaskNum].DescriptionTask +
                            Data.TaskAll[_TaskNum].QuestSubject.NameSubject + ". Точка: " + Data.TaskAll[_TaskNum].NamePointTask, _guiIconGroup);
                        GUI.Label(new Rect(_posY2, _posY4, _posLeftY2, _posBottomY4), Data.TaskAll[_TaskNum].TextTask, _guiIconGroup);
                    }

                    if (Data.TaskAll[_TaskNum].KillQuest)
                    {
                        GUI.Label(new Rect(_posY8, 0, _posLeftY4, _posY8),
                            "Задача: " + Data.TaskAll[_TaskNum].DescriptionTask +
                            Data.TaskAll[_TaskNum].KillCharacterName, _guiIconGroup);
                        GUI.Label(new Rect(_posY2, _posY4, _posLeftY2, _posBottomY4), Data.TaskAll[_TaskNum].TextTask, _guiIconGroup);
                    }

                    // For a guide task, the body text reuses KillCharacterName as the client's
                    // name and NamePointTask as the destination.
                    if (Data.TaskAll[_TaskNum].GuideQuest)
                    {
                        GUI.Label(new Rect(_posY8, 0, _posLeftY4, _posY8),
                            "Задача: " + Data.TaskAll[_TaskNum].DescriptionTask, _guiIconGroup);
                        GUI.Label(new Rect(_posY2, _posY4, _posLeftY2, _posBottomY4),
                            Data.TaskAll[_TaskNum].TextTask + " Заказчик: " + Data.TaskAll[_TaskNum].KillCharacterName + ". Цель: " +
                            Data.TaskAll[_TaskNum].NamePointTask, _guiIconGroup);
                    }

                    if (!Data.TaskAll[_TaskNum].SubjectQuest && !Data.TaskAll[_TaskNum].KillQuest && !Data.TaskAll[_TaskNum].GuideQuest && !Data.TaskAll[_TaskNum].BalansQuest)
                    {
                        GUI.Label(new Rect(_posY8, 0, _posLeftY4, _posY8),
                            "Задача: " + Data.TaskAll[_TaskNum].DescriptionTask, _guiIconGroup);
                        GUI.Label(new Rect(_posY2, _posY4, _posLeftY2, _posBottomY4), Data.TaskAll[_TaskNum].TextTask, _guiIconGroup);
                    }

                    // Only additional tasks that are not kill quests can be refused. The brown
                    // backing label is drawn under the refuse button at the same rectangle.
                    if (Data.TaskAll[_TaskNum].AdditionalTask && !Data.TaskAll[_TaskNum].KillQuest)
                    {
                        GUI.Label(new Rect(_posLeftY4, _posBottomY6, _posY4, _posY6), _TaskBrown, _guiIconGroup);
                        if (GUI.Button(new Rect(_posLeftY4, _posBottomY6, _posY4, _posY6), "Отказаться",
                            _guiIconGroup))
                        {
                            // Refusing either of two tasks, matched by exact name, lowers the
                            // standing between the hero's group (row and column 0) and certain
                            // groups by one in both directions of Status, clamped at 0. The first
                            // name touches group 3; the second touches groups 8, 9 and 10. For
                            // example, a Status[0,3] of 1 becomes 0, and a value of 0 stays 0
                            // after clamping.
                            if (Data.TaskAll[_TaskNum].NameTask == "Найти отряд разведчиков")
                            {
                                DataManager.Status[0, 3]--;
                                DataManager.Status[3, 0]--;
                                if (DataManager.Status[0, 3] < 0) DataManager.Status[0, 3] = 0;
                                if (DataManager.Status[3, 0] < 0) DataManager.Status[3, 0] = 0;
                            }

                            //сброс квеста выжигателя
                            if (Data.TaskAll[_TaskNum].NameTask == "Принести Схемы Выжигателя")
                            {
                                DataManager.Status[0, 8]--;
                                DataManager.Status[8, 0]--;
                                if (DataManager.Status[0, 8] < 0) DataManager.Status[0, 8] = 0;
                                if (DataManager.Status[8, 0] < 0) DataManager.Status[8, 0] = 0;
                                DataManager.Status[0, 9]--;
                                DataManager.Status[9, 0]--;
                                if (DataManager.Status[0, 9] < 0) DataManager.Status[0, 9] = 0;
                                if (DataManager.Status[9, 0] < 0) DataManager.Status[9, 0] = 0;
                                DataManager.Status[0, 10]--;
                                DataManager.Status[10, 0]--;
                                if (DataManager.Status[0, 10] < 0) DataManager.Status[0, 10] = 0;
                                if (DataManager.Status[10, 0] < 0) DataManager.Status[10, 0] = 0;
                            }

                            // Refusing a guide task hands the characters whose NameU equals the
                            // task's KillCharacterName back to AI control by clearing
                            // ControlGamer.
                            if (Data.TaskAll[_TaskNum].GuideQuest)
                                for (var p = 0; p < Data.CharacterD.Count; p++)
                                    if (Data.CharacterD[p].NameU == Data.TaskAll[_TaskNum].KillCharacterName)
                                        Data.CharacterD[p].ControlGamer = false;
                            // After RemoveAt, later tasks shift down by one index, so _TaskNum
                            // goes back to 0 instead of keeping a position that now names another
                            // task.
                            Data.TaskAll.RemoveAt(_TaskNum);
                            _TaskNum = 0;
                        }
                    }

                    // The task image is drawn last, at the top right, for whichever task _TaskNum
                    // points to after any refusal.
                    GUI.Label(new Rect(_posLeftY4, 0, _posY4, _posY4), Data.TaskAll[_TaskNum].ImageTask, _guiIconGroup);
                }

                // _taskText is a full-screen message for the task at _TaskNum. The whole screen is
                // one invisible button, so a tap anywhere moves on.
                if (_taskText)
                {
                    GUI.Label(new Rect(0, _posY4, _posY2, _posY2), Data.TaskAll[_TaskNum].ImageTask,
                        _guiIconGroup);
                    GUI.Label(new Rect(_posY2, 0, _posLeftY2, Screen.height), Data.TaskAll[_TaskNum].TextTask,
                        _guiIconGroup);
                    GUI.Label(new Rect(_posLeftY8, _posBottomY8, _posY8, _posY8), _Ok, _guiIconGroup);

                    if (GUI.Button(new Rect(0, 0, Screen.width, Screen.height), "", _guiIconGroup))
                    {
                        SoundMenu.clip = effectObjective;
                        SoundMenu.Play();
                        // If the first task has that exact name, the first tap moves to task 1 and
                        // keeps the message open, so two task texts show one after another. Any
                        // other tap closes the message.
                        if (_TaskNum == 0 && Data.TaskAll[0].NameTask == "Найти Механика")
                            _TaskNum = 1;
                        else
                        {
                            _taskText = false;
                            // A reward item other than "None", or a non-zero RewardMoney, opens
                            // the reward screen with the reward panel in place of the character
                            // panels. The item becomes both _RewardSubject and _currentSubject.
                            if (Data.TaskAll[_TaskNum].RewardSubject.NameSubject != "None" ||
                                Data.TaskAll[_TaskNum].RewardMoney != 0)
                            {
                                _taskReward = true;
                                Equipment.EquipmentPanel.SetActive(true);
                                Equipment.RewardGO.SetActive(true);
                                Equipment.CharPanel.SetActive(false);
                                Equipment.ContrAgentBackpackPanel.SetActive(false);
                                _RewardSubject = Data.TaskAll[_TaskNum].RewardSubject;
                                _currentSubject = Data.TaskAll[_TaskNum].RewardSubject;
                                // The money goes to character 0, not to the current character, at
                                // the moment the message closes.
                                Data.CharacterD[0].Cash += Data.TaskAll[_TaskNum].RewardMoney;
                                Equipment.RefreshEquipmentPanel();
                            }
                            // A subject quest opens the reward screen even with no reward, so that
                            // the handed-over item can be shown.
                            if (Data.TaskAll[_TaskNum].SubjectQuest)
                                _taskReward = true;
                            // Only a task with no reward item, no money and no subject returns
                            // straight to the HUD. In every other case the reward screen's exit
                            // does that later.
                            if (Data.TaskAll[_TaskNum].RewardSubject.NameSubject == "None" &&
                                Data.TaskAll[_TaskNum].RewardMoney == 0 && !Data.TaskAll[_TaskNum].SubjectQuest)
                            {
                                _CurtainInventory.SetActive(false);
                                _CurtainGUIEquipment.SetActive(true);
                                _CurtainIconCharacterU.SetActive(true);
                                _CurtainState.SetActive(true);
                                _Equipment = true;
                            }
                        }
                        // SelectTask runs on every tap, after _TaskNum and the flags have been
                        // updated.
                        SelectTask();
                    }
                }

                //Циклы экранов++++++++++++++++++++++++++++
                //_queueBool
                if (_queueBool)
                {
                    // This is the same swipe scrolling as the task list, and it shares QueueInt
                    // and vecSwipe. The queue button does not reset them, so this screen opens at
                    // whatever offset was left.
                    if (Input.touchCount == 1)
                    {
                        Touch touch = Input.GetTouch(0);
                        if (touch.phase == TouchPhase.Began)
                        {
                            touchPosF = touch.position;
                            touchPosL = touch.position;
                        }

                        if (touch.phase == TouchPhase.Moved)
                        {
                            touchPosL = touch.position;
                            vecSwipe = touchPosF.y - touchPosL.y;
                        }

                        if (touch.phase == TouchPhase.Ended)
                        {
                            QueueInt += vecSwipe;
                            vecSwipe = 0;
                        }
                    }
                    //закрыть экран
                    if (GUI.Button(new Rect(0, 0, _posY8, _posY8), _exit, _guiIconGroup))
                    {
                        EffectBip();
                        _queueBool = false;
                        _Equipment = true;
                        _CurtainGUIEquipment.SetActive(true);
                        _CurtainIconCharacterU.SetActive(true);
                        _CurtainState.SetActive(true);
                        _CurtainInventory.SetActive(false);
                    }

                    //информация о перемещении---------------------------
                    for (var p = 0; p < Data.CharacterD.Count; p++)
                    {
                        // There is one row per character in Data.CharacterD, in list order, which
                        // the hint text calls the turn order. The cells are GUI.Button calls whose
                        // results are ignored; they serve as framed labels.
                        if (Data.CharacterD[p].Life)
                        {
                            GUI.Button(new Rect(_posX8, QueueInt + vecSwipe + _posX8 + _posX8 * p, _posX8, _posX8),
                                Data.CharacterD[p].SuitChar.IconCharacter, _guiEquipment);
                            // The health cell uses _posY6 instead of _posX8 in its y offset, so it
                            // sits at a different height from the other cells of its row.
                            GUI.Button(
                                new Rect(_posY8, QueueInt + vecSwipe + _posY6 + _posX8 * p, _posX8, _posX8),
                                "" + (int)Data.CharacterD[p].CurHealth, _guiIconGroup);
                        }
                        else
                        {
                            GUI.Button(new Rect(_posX8, QueueInt + vecSwipe + _posX8 + _posX8 * p, _posX8, _posX8),
                                Data.CharacterD[p].SuitChar.IconCharacterDead, _guiEquipment);
                        }

                        // The name cell shows NameCharac, while the HUD label uses NameU and the
                        // trade screens use CharUnits.name.
                        GUI.Button(new Rect(_posX4, QueueInt + vecSwipe + _posX8 + _posX8 * p, _posX4, _posX8),
                            Data.CharacterD[p].NameCharac, _guiEquipment);
                        GUI.Button(new Rect(_posX2, QueueInt + vecSwipe + _posX8 + _posX8 * p, _posX4, _posX8),
                            Data.CharacterD[p].WeaponChar.TextureSubject, _guiEquipment);
                        GUI.Button(new Rect(_posX2 + _posX4, QueueInt + vecSwipe + _posX8 + _posX8 * p, _posX8, _posX8),
                            Data.CharacterD[p].ArtChar.TextureSubject, _guiEquipment);
                    }
                    // The title and hint are drawn after the rows, so they stay at fixed positions
                    // while the rows scroll.
                    GUI.Label(new Rect(_posY2, 0, _posLeftY2, _posY8),
                        "Персонажи на локации:", _guiIconGroup);
                    if (_HelpBool && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                        GUI.Label(new Rect(_posX3 + _posX3, _posY16, _posX3, _posY4),
                            "В порядке очередности хода. Очередность не меняется.", _ComentsFont);
                }

                //Диалоги и торговля
                if (_diplomacy)
                {
                    // Leaving diplomacy plays both the click and the radio clip, and then returns
                    // to the HUD.
                    if (GUI.Button(new Rect(0, 0, _posY8, _posY8), _exit, _guiIconGroup))
                    {
                        EffectBip();
                        SoundMenu.clip = effectRadioOff;
                        SoundMenu.Play();
                        _diplomacy = false;
                        _Equipment = true;
                        _CurtainGUIEquipment.SetActive(true);
                        _CurtainIconCharacterU.SetActive(true);
                        _CurtainState.SetActive(true);
                        _CurtainInventory.SetActive(false);
                    }
                    GUI.Label(new Rect(_posY8, 0, _posLeftY8, _posY8), "Репутация и описание группировок", _guiIconGroup);
                    // _BGdiplomacy marks the column of the selected group, _numberGroup. Each
                    // column is _posY8 wide, starting at x = _posY4.
                    GUI.Label(new Rect(_posY4 + _posY8 * _numberGroup, _posBottomY4 + _posY16, _posY8, _posY8), _BGdiplomacy, _guiIconGroup);


                    // There is one column per entry of groupsIcon. Tapping a column's icon selects
                    // that group. Every column's bar shows how group p stands toward the selected
                    // group, read from Status[p, _numberGroup].
                    for (var p = 0; p < groupsIcon.Length; p++)
                    {
                        if (GUI.Button(new Rect(_posY4 + _posY8 * p, _posBottomY4 + _posY16, _posY8, _posY8), groupsIcon[p], _guiIconGroup)) 
                            _numberGroup = p;

                        // Each column has ten cells stacked upward, _posY32 apart, from
                        // _posBottomY4. Cell tp is filled when the status is at least tp: red for
                        // 0, yellow for 1 to 4, green for 5 and up; higher cells show the empty
                        // slot. Status 3 fills cells 0 to 3 yellow, status 0 fills only cell 0
                        // red, and 9 or more fills all ten.
                        for (var tp = 0; tp < 10; tp++)
                        {
                            _numberI = DataManager.Status[p, _numberGroup];
                            // _TableSellNone is reused as a scratch variable. Exactly one of the
                            // four tests matches for any status value, so each cell assigns it
                            // afresh and no colour carries over from the previous cell.
                            if (_numberI >= tp && _numberI == 0) _TableSellNone = _TableSellRed;
                            if (_numberI >= tp && _numberI > 0 && _numberI < 5) _TableSellNone = _TableSellYellow;
                            if (_numberI >= tp && _numberI >= 5) _TableSellNone = _TableSellGreen;
                            if (_numberI < tp) _TableSellNone = _Slot;
                            GUI.Label(new Rect(_posY4 + _posY8 * p, _posBottomY4 - _posY32  * tp, _posY8, _posY32), _TableSellNone, _guiIconGroup);
                        }
                    }
                    // The name, icon and description of the selected group are indexed by
                    // _numberGroup. Data.NameGroups and Data.DescriptionGroups must therefore have
                    // at least as many entries as groupsIcon.
                    GUI.Label(new Rect(_posY8, _posY8, _posLeftY4, _posY8), 
                       Data.NameGroups[_numberGroup], _guiIconGroup);
                    GUI.Label(new Rect(0, _posY4, _posY4, _posY4), 
                        groupsIcon[_numberGroup], _guiIconGroup);
                    GUI.Label(new Rect(_posY4, _posY4, _posLeftY4, _posY4), 
                        Data.DescriptionGroups[_numberGroup], _guiIconGroup);

                    if (_HelpBool && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                        GUI.Label(new Rect(_posX3 + _posX3, _posY16, _posX3, _posY4),
                            "Получайте информацию о группировках и их отношениях, " +
                            "нажимая на иконки в нижней части экрана. Отношение влияет на предложение торговцев и квесты.", _ComentsFont);
                }

                // On the game-over screen, the text offers to revive the character by watching a
                // video. The button calls isSupport, and _NoneDevice or _NoneIntertnet add a
                // status line under it. While _NoneIntertnet is set, InternetCon0 is called on
                // every OnGUI pass.
                if (_gameOver)
                {
                    GUI.Label(new Rect(_posY8, _posY4 + _posY8, _posY, _posY4), "Ваш персонаж серьезно ранен! Вы можете вернуть его к жизни, посмотрев ролик...", _RedFont);
                    // The menu exit clears _gameOver before loading the menu scene.
                    if (GUI.Button(new Rect(_posY4 + _posY16, _posY8, _posY2, _posY8), "Выйти в меню", _guiEquipment))
                    {
                        _gameOver = false;
                        Application.LoadLevel("Menu");
                    }

                    if (GUI.Button(new Rect(_posY4 + _posY16, _posBottomY4, _posY2, _posY8), "Смотреть ролик", _guiEquipment))
                    {
                        isSupport();
                    }
                    if (_NoneDevice)
                        GUI.Button(new Rect(_posY4 + _posY16, _posBottomY8, _posY2, _posY8), "Не поддерживается устройством...", _guiIconGroup);
                    if (_NoneIntertnet)
                    {
                        GUI.Button(new Rect(_posY4 + _posY16, _posBottomY8, _posY, _posY8), "Интернет соединение...", _guiIconGroup);
                        InternetCon0();
                    }

                    // Loading from the game-over screen is offered only on the main character's
                    // turn; as on the load screen, only a saved slot loads.
                    if (CharacterMotion._curCharacter == 0)
                    {
                        // _hasKey means the chosen slot has not been saved yet. A Load button
                        // whose slot lacks the "<name>CurrentScene" PlayerPrefs key sets it and
                        // leaves the screen open. The label then names that slot through
                        // SaveLoad.SaveName, which the button has just set.
                        if (_hasKey)
                            GUI.Label(new Rect(0, _posY2, _posY, _posY4), SaveLoad.SaveName + " - еще не сохранялся",
                                _guiIconGroup);
                        if (GUI.Button(
                            new Rect(Screen.width - _posY2 - _posY8, _posY8, _posY2, _posY8),
                            "Load ", _guiEquipment))
                        {
                            // SaveName is set before the check because both the HasKey test and
                            // SaveLoad.Load work from it. The other slot buttons differ only in
                            // the name they assign.
                            SaveLoad.SaveName = "Save";
                            if (PlayerPrefs.HasKey(SaveLoad.SaveName + "CurrentScene"))
                            {
                                _hasKey = false;
                                _gameOver = false;
                                // _gameOver is cleared before SaveLoad.Load, so the game-over
                                // screen is gone once the saved game takes over.
                                SaveLoad.Load();
                            }
                            else _hasKey = true;
                        }
                        if (GUI.Button(
                            new Rect(Screen.width - _posY2 - _posY8, _posY4 + _posY32, _posY2, _posY8),
                            "Load 1", _guiEquipment))
                        {
                            SaveLoad.SaveName = "Save1";
                            if (PlayerPrefs.HasKey(SaveLoad.SaveName + "CurrentScene"))
                            {
                                _hasKey = false;
                                _gameOver = false;
                                SaveLoad.Load();
                            }
                            else _hasKey = true;
                        }
                        if (GUI.Button(
                            new Rect(Screen.width - _posY2 - _posY8, _posY4 + _posY8 + _posY16, _posY2, _posY8),
                            "Load 2", _guiEquipment))
                        {
                            SaveLoad.SaveName = "Save2";
                            if (PlayerPrefs.HasKey(SaveLoad.SaveName + "CurrentScene"))
                            {
                                _hasKey = false;
                                _gameOver = false;
                                SaveLoad.Load();
                            }
                            else _hasKey = true;
                        }
                        if (GUI.Button(
                            new Rect(Screen.width - _posY2 - _posY8, _posY2 + _posY16 + _posY32, _posY2, _posY8),
                            "Load 3", _guiEquipment))
                        {
                            SaveLoad.SaveName = "Save3";
                            if (PlayerPrefs.HasKey(SaveLoad.SaveName + "CurrentScene"))
                            {
                                _hasKey = false;
                                _gameOver = false;
                                SaveLoad.Load();
                            }
                            else _hasKey = true;
                        }
                        if (GUI.Button(
                            new Rect(Screen.width - _posY2 - _posY8, _posY2 + _posY4, _posY2, _posY8),
                            "Autosave", _guiEquipment))
                        {
                            SaveLoad.SaveName = "AutoSave";
                            if (PlayerPrefs.HasKey(SaveLoad.SaveName + "CurrentScene"))
                            {
                                _hasKey = false;
                                _gameOver = false;
                                SaveLoad.Load();
                            }
                            else _hasKey = true;
                        }
                    }
                }

                //Окно настроек
                if (_touls)
                {
                    // Leaving settings calls AudioSaveLoad.SaveAudoiTouls, which stores the audio
                    // settings on this exit. The menu button and the save and load buttons leave
                    // this screen without that call.
                    if (GUI.Button(new Rect(0, 0, _posY8, _posY8), _exit, _guiIconGroup))
                    {
                        EffectBip();
                        _touls = false;
                        _Equipment = true;
                        _CurtainGUIEquipment.SetActive(true);
                        _CurtainIconCharacterU.SetActive(true);
                        _CurtainState.SetActive(true);
                        _CurtainInventory.SetActive(false);
                        AudioSaveLoad.SaveAudoiTouls();
                    }

                    GUI.Label(new Rect(0, _posY8, _posY2, _posY8), "Размер карты", _guiIconGroup);
                    // Map size is the camera's orthographic size, which is half the visible height
                    // in world units, so a larger size shows more of the map. Minus adds 0.25 up
                    // to 7.5, and plus subtracts 0.25 down to 4. For example, 7.4 becomes 7.65 and
                    // is clamped to 7.5.
                    if (GUI.Button(new Rect(_posY2 + _posY8, _posY8, _posY8, _posY8), _minus, _guiIconGroup))
                    {
                        CharacterMotion._CameraCM.GetComponentInChildren<Camera>().orthographicSize += 0.25f;
                        if (CharacterMotion._CameraCM.GetComponentInChildren<Camera>().orthographicSize > 7.5f)
                            CharacterMotion._CameraCM.GetComponentInChildren<Camera>().orthographicSize = 7.5f;
                        // The clamped size is copied to DataManager.sizeMap, so it is kept outside
                        // the camera.
                        DataManager.sizeMap = CharacterMotion._CameraCM.GetComponentInChildren<Camera>().orthographicSize;
                    }

                    if (GUI.Button(new Rect(_posY2, _posY8, _posY8, _posY8), _plus, _guiIconGroup))
                    {
                        CharacterMotion._CameraCM.GetComponentInChildren<Camera>().orthographicSize -= 0.25f;
                        if (CharacterMotion._CameraCM.GetComponentInChildren<Camera>().orthographicSize < 4f)
                            CharacterMotion._CameraCM.GetComponentInChildren<Camera>().orthographicSize = 4f;
                        // Plus stores its result the same way; 4.1 becomes 3.85 and is clamped to
                        // 4.
                        DataManager.sizeMap = CharacterMotion._CameraCM.GetComponentInChildren<Camera>().orthographicSize;
                    }

                    // The shown percentage is GameSpeed * 17.9 truncated. For example, a GameSpeed
                    // of 5 shows 89%. Each button changes GameSpeed by 0.2; minus stops at 0.3 or less.
                    GUI.Label(new Rect(0, _posY4, _posY2, _posY8), "Скорость игры: " + (int)(DataManager.GameSpeed * 17.9f) + "%", _guiIconGroup);
                    // GUI.Button is called before the speed test, so the minus button stays drawn
                    // even at the floor, and only the decrement is skipped. With the two operands
                    // swapped, the button would vanish at the floor.
                    if (GUI.Button(new Rect(_posY2 + _posY8, _posY4, _posY8, _posY8), _minus, _guiIconGroup) &&
                        DataManager.GameSpeed > 0.3f)
                        DataManager.GameSpeed -= 0.2f;
                    // Plus has no upper limit here. Each tap adds 0.2, which raises the shown
                    // percentage by about 3.
                    if (GUI.Button(new Rect(_posY2, _posY4, _posY8, _posY8), _plus, _guiIconGroup))
                        DataManager.GameSpeed += 0.2f;

                    if (GUI.Button(new Rect(Screen.width - _posY2 - _posY8, _posY8, _posY2, _posY8), "Выйти в меню",
                        _guiEquipment))
                    {
                        // Going to the menu from settings clears _touls and loads the menu scene
                        // without saving the game.
                        _touls = false;
                        Application.LoadLevel("Menu");
                    }
                    //Save, load---------------------
                    if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                        if (!_GGActive)
                        {
                            // Save and load are offered only on the player's turn and not during a
                            // move (_GGActive). They switch to the _save or _load screens, whose
                            // exits come back here.
                            if (GUI.Button(
                                new Rect(Screen.width - _posY2 - _posY8, _posY4 + _posY32, _posY2, _posY8),
                                "Сохранить игру", _guiEquipment))
                            {
                                EffectBip();
                                _touls = false;
                                _save = true;
                            }

                            if (GUI.Button(
                                new Rect(Screen.width - _posY2 - _posY8, _posY4 + _posY16 + _posY8, _posY2, _posY8),
                                "Загрузить игру ", _guiEquipment))
                            {
                                EffectBip();
                                _touls = false;
                                _load = true;
                            }
                        }

                    //------------------
                    GUI.Label(new Rect(0, _posY4 + _posY8, _posY2, _posY8), "Mute", _guiIconGroup);
                    // Mute silences AudioGame, SoundMenu, SoundBG and every character's
                    // AudioSource. Each character's source is found through GameObject.Find on the
                    // name of its CharUnits object.
                    if (!AudioGame.mute)
                        if (GUI.Button(new Rect(_posY2, _posY4 + _posY8, _posY8, _posY8), _muteOff, _guiIconGroup))
                        {
                            AudioGame.mute = true;
                            SoundMenu.mute = true;
                            SoundBG.mute = true;
                            // The Count test is already covered by the loop bound; with no
                            // characters, the loop body does not run either way.
                            if (Data.CharacterD.Count > 0)
                                for (var p = 0; p < Data.CharacterD.Count; p++)
                                    GameObject.Find(Data.CharacterD[p].CharUnits.name).GetComponent<AudioSource>().mute =
                                        true;
                        }

                    GUI.Label(new Rect(0, _posY2, _posY2, _posY8), "Громкость " + (int)(AudioGame.volume * 100) + "%",
                        _guiIconGroup);
                    GUI.Label(new Rect(0, _posY2 + _posY8, _posY2, _posY8), "Подсказки", _guiIconGroup);

                    // The hints toggle shows the current state as its icon, _HelpButton when hints
                    // are on and _HelpOff when off. A tap flips _HelpBool, which every hint label
                    // in this method checks.
                    if (_HelpBool)
                    {
                        if (GUI.Button(new Rect(_posY2, _posY2 + _posY8, _posY8, _posY8),
                            _HelpButton, _guiIconGroup))
                            _HelpBool = false;
                    }
                    else if (GUI.Button(new Rect(_posY2, _posY2 + _posY8, _posY8, _posY8),
                    _HelpOff, _guiIconGroup))
                        _HelpBool = true;

                        // The unmute button shares the mute button's rectangle, and AudioGame.mute
                        // decides which of the two appears. Unmuting also plays the click, which
                        // the muted state would have silenced.
                        if (AudioGame.mute)
                    {
                        if (GUI.Button(new Rect(_posY2, _posY4 + _posY8, _posY8, _posY8), _mute, _guiIconGroup))
                        {
                            AudioGame.mute = false;
                            SoundMenu.mute = false;
                            SoundBG.mute = false;
                            EffectBip();
                            if (Data.CharacterD.Count > 0)
                                for (var p = 0; p < Data.CharacterD.Count; p++)
                                    GameObject.Find(Data.CharacterD[p].CharUnits.name).GetComponent<AudioSource>().mute =
                                        false;
                        }
                    }

                    // Volume moves in steps of 0.05 on AudioGame.volume. SoundMenu and SoundBG are
                    // set from it: a third and a fifth after minus, a half and a fifth after plus.
                    // For example, minus from 0.6 gives 0.55, a menu volume of about 0.18 and a
                    // background volume of 0.11.
                    if (GUI.Button(new Rect(_posY2 + _posY8, _posY2, _posY8, _posY8), _minus, _guiIconGroup))
                    {
                        AudioGame.volume -= 0.05f;
                        SoundMenu.volume = AudioGame.volume / 3;
                        SoundBG.volume = AudioGame.volume / 5;
                        EffectBip();
                        // Each character's source is shifted by 0.05 from its own current value,
                        // not set from AudioGame.volume, so those sources keep whatever offset
                        // they had before.
                        if (Data.CharacterD.Count > 0)
                            for (var p = 0; p < Data.CharacterD.Count; p++)
                                GameObject.Find(Data.CharacterD[p].CharUnits.name).GetComponent<AudioSource>().volume -=
                                    0.05f;
                    }

                    if (GUI.Button(new Rect(_posY2, _posY2, _posY8, _posY8), _plus, _guiIconGroup))
                    {
                        AudioGame.volume += 0.05f;
                        SoundMenu.volume = AudioGame.volume / 2;
                        SoundBG.volume = AudioGame.volume / 5;
                        EffectBip();
                        if (Data.CharacterD.Count > 0)
                            for (var p = 0; p < Data.CharacterD.Count; p++)
                                GameObject.Find(Data.CharacterD[p].CharUnits.name).GetComponent<AudioSource>().volume +=
                                    0.05f;
                    }
                }

                //Save
                if (_save)
                {
                    // On the save screen, each button picks a slot name, writes the game with
                    // SaveLoad.SaveInJSON and returns to settings. Slot "Save" is labelled Save 0.
                    // The AutoSave slot is not offered here; the teleport buttons write it.
                    GUI.Label(new Rect(0, _posY3, _posY, _posY8), "Выберите файл для сохранения", _ComentsFont);
                    if (GUI.Button(new Rect(0, 0, _posY8, _posY8), _exit, _guiIconGroup))
                    {
                        EffectBip();
                        _save = false;
                        _touls = true;
                    }

                    if (GUI.Button(new Rect(Screen.width - _posY2 - _posY8, _posY8, _posY2, _posY8), "Save 0",
                        _guiEquipment))
                    {
                        EffectBip();
                        // SaveInJSON takes no slot argument, so the slot comes from this field.
                        // The same field later decides which slot the next load reads.
                        SaveLoad.SaveName = "Save";
                        _save = false;
                        SaveLoad.SaveInJSON();
                        // Returning to settings afterwards lets the player save again or leave.
                        _touls = true;
                    }

                    if (GUI.Button(
                        new Rect(Screen.width - _posY2 - _posY8, _posY4 + _posY32, _posY2, _posY8), "Save 1",
                        _guiEquipment))
                    {
                        EffectBip();
                        SaveLoad.SaveName = "Save1";
                        _save = false;
                        SaveLoad.SaveInJSON();
                        _touls = true;
                    }

                    if (GUI.Button(
                        new Rect(Screen.width - _posY2 - _posY8, _posY4 + _posY8 + _posY16, _posY2, _posY8),
                        "Save 2", _guiEquipment))
                    {
                        EffectBip();
                        SaveLoad.SaveName = "Save2";
                        _save = false;
                        SaveLoad.SaveInJSON();
                        _touls = true;
                    }

                    if (GUI.Button(
                        new Rect(Screen.width - _posY2 - _posY8, _posY2 + _posY16 + _posY32, _posY2, _posY8),
                        "Save 3", _guiEquipment))
                    {
                        EffectBip();
                        SaveLoad.SaveName = "Save3";
                        _save = false;
                        SaveLoad.SaveInJSON();
                        _touls = true;
                    }
                }

                //Load
                if (_load)
                {
                    // The load screen has the same slot buttons as the game-over screen, AutoSave
                    // included. Each button checks PlayerPrefs for "<slot>CurrentScene" before
                    // calling SaveLoad.Load.
                    GUI.Label(new Rect(0, _posY3, _posY, _posY8),
                        "При загрузке любого сохранения, AutoSave будет перезаписан", _ComentsFont);
                    if (_hasKey)
                        GUI.Label(new Rect(0, _posY2, _posY, _posY4), SaveLoad.SaveName + " - еще не сохранялся",
                            _guiIconGroup);
                    if (GUI.Button(new Rect(0, 0, _posY8, _posY8), _exit, _guiIconGroup))
                    {
                        EffectBip();
                        _load = false;
                        _touls = true;
                        // Clearing _hasKey on exit keeps the "not saved yet" notice from
                        // reappearing the next time the load screen opens.
                        _hasKey = false;
                    }

                    if (GUI.Button(
                        new Rect(Screen.width - _posY2 - _posY8, _posY8, _posY2, _posY8), "Load ",
                        _guiEquipment))
                    {
                        SaveLoad.SaveName = "Save";
                        if (PlayerPrefs.HasKey(SaveLoad.SaveName + "CurrentScene"))
                        {
                            // On success, _hasKey and _load are cleared before SaveLoad.Load takes
                            // over.
                            _hasKey = false;
                            _load = false;
                            SaveLoad.Load();
                        }
                        else _hasKey = true;
                    }

                    if (GUI.Button(
                        new Rect(Screen.width - _posY2 - _posY8, _posY4 + _posY32, _posY2, _posY8), "Load 1",
                        _guiEquipment))
                    {
                        SaveLoad.SaveName = "Save1";
                        if (PlayerPrefs.HasKey(SaveLoad.SaveName + "CurrentScene"))
                        {
                            _hasKey = false;
                            _load = false;
                            SaveLoad.Load();
                        }
                        else _hasKey = true;
                    }

                    if (GUI.Button(
                        new Rect(Screen.width - _posY2 - _posY8, _posY4 + _posY8 + _posY16, _posY2, _posY8),
                        "Load 2", _guiEquipment))
                    {
                        SaveLoad.SaveName = "Save2";
                        if (PlayerPrefs.HasKey(SaveLoad.SaveName + "CurrentScene"))
                        {
                            _hasKey = false;
                            _load = false;
                            SaveLoad.Load();
                        }
                        else _hasKey = true;
                    }

                    if (GUI.Button(
                        new Rect(Screen.width - _posY2 - _posY8, _posY2 + _posY16 + _posY32, _posY2, _posY8),
                        "Load 3", _guiEquipment))
                    {
                        SaveLoad.SaveName = "Save3";
                        if (PlayerPrefs.HasKey(SaveLoad.SaveName + "CurrentScene"))
                        {
                            _hasKey = false;
                            _load = false;
                            SaveLoad.Load();
                        }
                        else _hasKey = true;
                    }

                    if (GUI.Button(
                        new Rect(Screen.width - _posY2 - _posY8, _posY2 + _posY4, _posY2, _posY8), "AutoSave",
                        _guiEquipment))
                    {
                        // AutoSave is the slot the teleport buttons write before changing scene.
                        SaveLoad.SaveName = "AutoSave";
                        if (PlayerPrefs.HasKey(SaveLoad.SaveName + "CurrentScene"))
                        {
                            _hasKey = false;
                            _load = false;
                            SaveLoad.Load();
                        }
                        else _hasKey = true;
                    }
                }

                //Задача награда
                if (_taskReward)
                {
                    //Информация о награде-------------------
                    if (Data.TaskAll[_TaskNum].RewardMoney > 0)
                        GUI.Label(new Rect(_posY, 0, _posY2, _posY4),
                            "Получены деньги: " + Data.TaskAll[_TaskNum].RewardMoney, _guiIconGroup);
                    // _QuestSubject is shown as handed over for subject quests, or whenever it
                    // holds a real item, meaning a name that is neither "None" nor empty.
                    if (Data.TaskAll[_TaskNum].SubjectQuest || (_QuestSubject.NameSubject != "None" && _QuestSubject.NameSubject != string.Empty))
                        GUI.Label(new Rect(_posY, _posY4, _posY2, _posY4),
                            "Передано: " + _QuestSubject.NameSubject, _guiIconGroup);
                    //инфо о взятом предмете
                    if (!Equipment.BasketGO.activeSelf)
                    {
                        //инфо вещи в общей инвентарь
                        GUI.Button(new Rect(0, _posY4, _posY3, _posY3),
                            _currentSubject.TextureSubject, _guiIconGroup);
                        // The item card is hidden while the basket object is active, and every
                        // item card in this method has the same guard. The cells are GUI.Button
                        // calls whose results are ignored; they serve as framed text.
                        GUI.Button(new Rect(_posY5, _posY3, _posY3, _posY5),
                            _currentSubject.NameSubject, _guiIconGroup);
                        GUI.Button(new Rect(0, _posY5 * 3, Screen.width, _posY5 + 8), _currentSubject.DescriptionSubject,
                            _guiIconGroup);
                        GUI.Button(new Rect(_posY5 + _posY3, 0, _posY3, _posY10), "Цена: " + _currentSubject.CostSubject, _guiIconGroup);
                        GUI.Button(new Rect(_posY5 + _posY3, _posY10, _posY3, _posY10), "Вес: " + _currentSubject.WeightSubject + " кг", _guiIconGroup);
                        // The stats shown depend on TypeSubj. Suits show protection and condition;
                        // weapons show damage, range and condition; artefacts show protection,
                        // healing, bleeding and carry bonus; other items show hunger, healing,
                        // bleeding and radiation protection. Any other type shows only the common
                        // name, price, weight and description.
                        if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Suit)
                        {
                            GUI.Button(new Rect(_posY5 + _posY3, _posY5, _posY3, _posY10),
                                "Защита: " + (int)_currentSubject.Protection + "%", _guiIconGroup);
                            GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY10, _posX3, _posY10),
                                "Исправность: " + (int)_currentSubject.State + "%", _guiIconGroup);
                        }

                        if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Weapon)
                        {
                            GUI.Button(new Rect(_posY5 + _posY3, _posY5, _posX3, _posY10),
                                "Повреждение: " + _currentSubject.Damage, _guiIconGroup);
                            GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY10, _posX3, _posY10),
                                "Дальность: " + _currentSubject.Range, _guiIconGroup);
                            GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY10 + _posY10, _posX3, _posY10),
                                "Исправность: " + (int)_currentSubject.State + "%", _guiIconGroup);
                        }

                        if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Artefact)
                        {
                            GUI.Button(new Rect(_posY5 + _posY3, _posY5, _posX3, _posY10),
                                "Защита: " + _currentSubject.Protection, _guiIconGroup);
                            GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY10, _posX3, _posY10),
                                "Лечение: " + _currentSubject.Sanitation, _guiIconGroup);
                            GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY5, _posX3, _posY10),
                                "Кровотечение: " + _currentSubject.Bleeding, _guiIconGroup);
                            GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY5 + _posY10, _posX3, _posY10),
                                "Выносливость: +" + _currentSubject.Force + " кг", _guiIconGroup);
                        }

                        if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.OtherSubject)
                        {
                            GUI.Button(new Rect(_posY5 + _posY3, _posY5, _posX3, _posY10),
                                "Утоление голода: " + _currentSubject.Hunger, _guiIconGroup);
                            GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY10, _posX3, _posY10),
                                "Лечение: " + _currentSubject.Sanitation, _guiIconGroup);
                            GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY5, _posX3, _posY10),
                                "Кровотечение: " + _currentSubject.Bleeding, _guiIconGroup);
                            GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY5 + _posY10, _posX3, _posY10),
                                "Защита от радиации: " + _currentSubject.XRayProtection, _guiIconGroup);
                        }
                    }
                    //--------------------------------------
                    if (_RewardSubject.NameSubject == "None")
                        if (GUI.Button(new Rect(_posLeftY8, _posY64, _posY10, _posY10), _exitBrown, _guiIconGroup))
                        {
                            // The reward screen can be closed only once _RewardSubject is named
                            // "None", so the reward item has to be dealt with first.
                            _taskReward = false;
                            _Equipment = true;
                            Equipment.RewardGO.SetActive(false);
                            Equipment.EquipmentPanel.SetActive(false);
                            _CurtainGUIEquipment.SetActive(true);
                            _CurtainIconCharacterU.SetActive(true);
                            _CurtainState.SetActive(true);
                            _CurtainInventory.SetActive(false);
                            // Closing recomputes _Range from the equipped weapon, which the unit
                            // buttons on the HUD read for the fire check. Methods.RemoveTask and
                            // Methods.GuideInPoint then run.
                            _Range = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range;
                            Methods.RemoveTask();
                            Methods.GuideInPoint();
                        }

                    // The weight block matches the inventory screen: overload icon, equipment
                    // weight, maximum moves and the current character's cash.
                    GUI.Label(new Rect(_posLeftY8, _posY2, _posY8, _posY8), _OverloadMove, _guiIconGroup);
                    GUI.Label(new Rect(_posX2 + _posY4 + _posY16, _posY2, _posX3, _posY16), "вес экипировки: " + (int)_CurWeigh + " кг",
                        _ComentsFont);
                    GUI.Label(new Rect(_posX2 + _posX4, _posY2 + _posY16, _posY3, _posY16), "max ходов: " + _CalcWeigh, _ComentsFont);
                    GUI.Label(new Rect(_posLeftY4 - _posY32, _posY2 + _posY4, _posY16, _posY16), _Cash128, _ComentsFont);
                    GUI.Label(new Rect(_posLeftY4, _posY2 + _posY4, _posY4, _posY16), "" + Data.CharacterD[CharacterMotion._curCharacter].Cash, _ComentsFont);
                    // CurWeigh and MoveCalc run after the labels here, so the weight and move
                    // figures drawn come from the previous OnGUI call. The inventory screen runs
                    // them before its labels.
                    CurWeigh();
                    MoveCalc();
                }

                //Инвентарь персонажа+++++++++++++++++++++++++++++++++++++
                if (_Inventory)
                {
                    // The drag hint is shown only on the player's turn with hints on.
                    if (_HelpBool && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                        GUI.Label(new Rect(_posX8, _posBottomY4, Screen.height, _posY8),
                            "Перетащите нужный предмет в интересующий слот", _ComentsFont);

                    //Болезни персонажа
                    if (Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay > 0)
                        GUI.Label(new Rect(_posLeftX5, 0, _posY6, _posY6), _xRayDisease, _guiIconGroup);
                    // The disease icons are shown again at the top right of the inventory, as
                    // labels rather than the HUD's treatment buttons.
                    if (Data.CharacterD[CharacterMotion._curCharacter].Bleeding > 0)
                        GUI.Label(new Rect(_posLeftX5 - _posY6, 0, _posY6, _posY6), _bleeding, _guiIconGroup);
                    if (_HungerBool)
                        GUI.Label(new Rect(_posLeftX5 - _posY3, 0, _posY6, _posY6), _HungerIcon, _guiIconGroup);

                    //Ремонт
                    if (_repeirs)
                    {
                        // Repair mode (_repeirs, set by the point screen's repair button) reuses
                        // the inventory screen. Only weapons and suits get a repair card; any
                        // other selection shows the repairer's message instead.
                        if (_currentSubject != null)
                        {
                            if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Weapon ||
                                _currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Suit)

                            {
                                if (!Equipment.BasketGO.activeSelf)
                                {
                                    //инфо вещи в общей инвентарь
                                    GUI.Button(new Rect(0, _posY4, _posY3, _posY3),
                                        _currentSubject.TextureSubject, _guiIconGroup);
                                    GUI.Button(new Rect(_posY5, _posY3, _posY3, _posY5),
                                        _currentSubject.NameSubject, _guiIconGroup);
                                    // An empty selection named "None" shows the repairer's message
                                    // in place of the stats.
                                    if (_currentSubject.NameSubject != "None")
                                    {
                                        GUI.Button(new Rect(0, _posY5 * 3, Screen.width, _posY5 + 8),
                                            _currentSubject.DescriptionSubject, _guiIconGroup);
                                        if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Suit)
                                        {
                                            GUI.Button(new Rect(_posY5 + _posY3, _posY5, _posY, _posY10),
                                                "Защита: max - " + (int) _currentSubject.Protection + "%, текущая - " +
                                                (int) (_currentSubject.Protection / 100 * _currentSubject.State) + "%.",
                                                _guiIconGroup);
                                            GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY10, _posX3, _posY10),
                                                "Исправность: " + (int) _currentSubject.State + "%", _guiIconGroup);
                                        }

                                        // Grenades are listed in this test, although the outer
                                        // check admits only weapons and suits.
                                        if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Weapon ||
                                            _currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Grenade)
                                        {
                                            GUI.Button(new Rect(_posY5 + _posY3, _posY5, _posX3, _posY10),
                                                "Повреждение: " + _currentSubject.Damage, _guiIconGroup);
                                            GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY10 + _posY10, _posX3, _posY10),
                                                "Исправность: " + (int) _currentSubject.State + "%", _guiIconGroup);
                                        }

                                        // A hundredth of the cost plus five per missing point of
                                        // State. For example, cost 3000 and State 40 gives
                                        // 3000 / 100 + 60 * 5 = 330. The cast truncates before
                                        // the value is stored as a float.
                                        float costRepeir = (int) (_currentSubject.CostSubject / 100 -
                                                      (_currentSubject.State - 100) * 5f);
                                        // Only items with State below 100 get a price button. At
                                        // 100 or above, the "item is in good order" text appears.
                                        if (_currentSubject.State < 100)
                                        {
                                            // Cash equal to the price is enough, as for a purchase.
                                            if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= costRepeir)
                                            {
                                                if (GUI.Button(new Rect(_posY5 + _posY3, _posY10, _posX3, _posY10),
                                                    "Ремонтировать за: " + costRepeir,
                                                    _guiEquipment))
                                                {
                                                    // The owning slot is found by comparing name and
                                                    // State, not by reference. The weapon, the suit and
                                                    // the backpack are checked in turn, and each match
                                                    // sets State to 100 and charges the truncated
                                                    // costRepeir.
                                                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.NameSubject == _currentSubject.NameSubject &&
                                                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State ==
                                                        _currentSubject.State)
                                                    {
                                                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State = 100;
                                                        Data.CharacterD[CharacterMotion._curCharacter].Cash -= (int) costRepeir;
                                                    }

                                                    if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.NameSubject == _currentSubject.NameSubject &&
                                                        Data.CharacterD[CharacterMotion._curCharacter].SuitChar.State ==
                                                        _currentSubject.State)
                                                    {
                                                        Data.CharacterD[CharacterMotion._curCharacter].SuitChar.State = 100;
                                                        Data.CharacterD[CharacterMotion._curCharacter].Cash -= (int) costRepeir;
                                                    }

                                                    // The break stops at the first matching backpack
                                                    // slot, so two identical worn items in the backpack
                                                    // take two taps.
                                                    for (var p = 0;
                                                        p < Data.CharacterD[CharacterMotion._curCharacter].CharBackpack.Length;
                                                        p++)
                                                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[p].NameSubject ==
                                                            _currentSubject.NameSubject &&
                                                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[p].State ==
                                                            _currentSubject.State)
                                                        {
                                                            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[p].State = 100;
                                                            Data.CharacterD[CharacterMotion._curCharacter].Cash -= (int) costRepeir;
                                                            break;
                                                        }
                                                }
                                            }
                                            else
                                            {
                                                // With too little cash, the price cell becomes an
                                                // inert message in the same rectangle.
                                                GUI.Button(new Rect(_posY5 + _posY3, _posY10, _posX3, _posY10),
                                                    "Недостаточно денег", _guiEquipment);
                                            }
                                        }
                                        else
                                        {
                                            GUI.Button(new Rect(_posY5 + _posY3, _posY10, _posX3, _posY10),
                                                "Предмет исправен", _guiEquipment);
                                        }
                                    }
                                    else
                                    {
                                        GUI.Button(new Rect(0, _posY5 * 3, Screen.width, _posY5 + 8),
                                            "Учти, оружие и снарягу я починю на раз, но кривые руки хозяина... Выбирай, что тебе необходимо ремонтировать...",
                                            _guiIconGroup);
                                    }
                                }
                            }
                            else
                            {
                                GUI.Button(new Rect(0, _posY5 * 3, Screen.width, _posY5 + 8),
                                    "Учти, оружие и снарягу я починю на раз, но кривые руки хозяина... Выбирай, что тебе необходимо ремонтировать...",
                                    _guiIconGroup);
                            }
                        }
                    }
                    //--------------------------------------
                    if (!_repeirs)
                        if (_currentSubject != null)
                            if (_currentSubject.TypeSubj != ConstructorSubject.TypeSubject.None)
                            {
                                // Outside repair mode, the card appears for any selected item
                                // whose TypeSubj is not None.
                                if (!Equipment.BasketGO.activeSelf)
                                {
                                    //инфо вещи в инвентарь
                                    GUI.Button(new Rect(0, _posY4, _posY3, _posY3),
                                        _currentSubject.TextureSubject, _guiIconGroup);
                                    GUI.Button(new Rect(_posY5, _posY3, _posY3, _posY5),
                                        _currentSubject.NameSubject, _guiIconGroup);
                                    GUI.Button(new Rect(0, _posY5 * 3, Screen.width, _posY5 + 8),
                                        _currentSubject.DescriptionSubject, _guiIconGroup);
                                    GUI.Button(new Rect(_posY5 + _posY3, 0, _posY3, _posY10),
                                        "Цена: " + _currentSubject.CostSubject, _guiIconGroup);
                                    GUI.Button(new Rect(_posY5 + _posY3, _posY10, _posY3, _posY10),
                                        "Вес: " + _currentSubject.WeightSubject + " кг", _guiIconGroup);
                                    if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Suit)
                                    {
                                        GUI.Button(new Rect(_posY5 + _posY3, _posY5, _posY3, _posY10),
                                            "Защита: " + (int)_currentSubject.Protection + "%", _guiIconGroup);
                                        GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY10, _posX3, _posY10),
                                            "Исправность: " + (int)_currentSubject.State + "%", _guiIconGroup);
                                    }

                                    // Weapons and grenades share the damage, range and condition
                                    // lines.
                                    if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Weapon ||
                                        _currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Grenade)
                                    {
                                        GUI.Button(new Rect(_posY5 + _posY3, _posY5, _posX3, _posY10),
                                            "Повреждение: " + _currentSubject.Damage, _guiIconGroup);
                                        GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY10, _posX3, _posY10),
                                            "Дальность: " + _currentSubject.Range, _guiIconGroup);
                                        GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY10 + _posY10, _posX3, _posY10),
                                            "Исправность: " + (int)_currentSubject.State + "%", _guiIconGroup);
                                    }

                                    if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Artefact)
                                    {
                                        GUI.Button(new Rect(_posY5 + _posY3, _posY5, _posX3, _posY10),
                                            "Защита: " + _currentSubject.Protection, _guiIconGroup);
                                        GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY10, _posX3, _posY10),
                                            "Лечение: " + _currentSubject.Sanitation, _guiIconGroup);
                                        GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY5, _posX3, _posY10),
                                            "Кровотечение: " + _currentSubject.Bleeding, _guiIconGroup);
                                        GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY5 + _posY10, _posX3, _posY10),
                                            "Выносливость: +" + _currentSubject.Force + " кг", _guiIconGroup);
                                    }

                                    if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.OtherSubject)
                                    {
                                        GUI.Button(new Rect(_posY5 + _posY3, _posY5, _posX3, _posY10),
                                            "Утоление голода: " + _currentSubject.Hunger, _guiIconGroup);
                                        GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY10, _posX3, _posY10),
                                            "Лечение: " + _currentSubject.Sanitation, _guiIconGroup);
                                        GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY5, _posX3, _posY10),
                                            "Кровотечение: " + _currentSubject.Bleeding, _guiIconGroup);
                                        GUI.Button(new Rect(_posY5 + _posY3, _posY5 + _posY5 + _posY10, _posX3, _posY10),
                                            "Защита от радиации: " + _currentSubject.XRayProtection, _guiIconGroup);
                                    }
                                }
                            }
                    // Here weight and moves are recomputed before the labels, so the figures match
                    // the current gear in this same call.
                    CurWeigh();
                    MoveCalc();
                    GUI.Label(new Rect(_posLeftY8, _posY2, _posY8, _posY8), _OverloadMove, _guiIconGroup);
                    GUI.Label(new Rect(_posX2 + _posY4 + _posY16, _posY2, _posX3, _posY16), "вес экипировки: " + (int)_CurWeigh + " кг",
                        _ComentsFont);
                    GUI.Label(new Rect(_posX2 + _posX4, _posY2 + _posY16, _posY3, _posY16), "max ходов: " + _CalcWeigh, _ComentsFont);
                    GUI.Label(new Rect(_posLeftY4 - _posY32, _posY2 + _posY4, _posY16, _posY16), _Cash128, _ComentsFont);
                    GUI.Label(new Rect(_posLeftY4, _posY2 + _posY4, _posY4, _posY16), "" + Data.CharacterD[CharacterMotion._curCharacter].Cash, _ComentsFont);

                    //Временная кнопка ремонта: 
                    if (_repeirs)
                        if (GUI.Button(new Rect(_posLeftY8, _posY64, _posY10, _posY10), _exitBrown,
                            _guiIconGroup))
                        {
                            // Leaving repair mode returns to the point screen (_PointInformation
                            // and _PointInf) rather than the HUD. It clears _repeirs, so the next
                            // inventory visit is a normal one.
                            if (CharacterMotion.PointInform != null) CharacterMotion.PointInform.SetActive(false);
                            EffectBip();
                            _Equipment = false;
                            _Inventory = false;
                            _repeirs = false;
                            _PointInformation = true;
                            _PointInf = true;
                            Equipment.EquipmentPanel.SetActive(false);
                            _CurtainGUIEquipment.SetActive(false);
                            _CurtainIconCharacterU.SetActive(false);
                            _CurtainState.SetActive(false);
                            _CurtainInventory.SetActive(true);
                            _currentSubject = Data._NoneSubject;
                        }

                    //Возвращаемся назад
                    if (!_repeirs)
                        if (GUI.Button(new Rect(_posLeftY8, _posY64, _posY10, _posY10), _exitBrown, _guiIconGroup))
                        {
                            // The normal exit returns to the HUD and recomputes _Range and
                            // _fireButton, so a weapon swapped on this screen counts in the fire
                            // check. With range 5 and _DistansMove 4 the fire button becomes
                            // available; with range 3 it does not.
                            SoundMenu.clip = (AudioClip) Resources.Load("Sound/Suit/inv_open");
                            SoundMenu.Play();
                            _Inventory = false;
                            _Equipment = true;
                            Equipment.EquipmentPanel.SetActive(false);
                            _CurtainGUIEquipment.SetActive(true);
                            _CurtainIconCharacterU.SetActive(true);
                            _CurtainState.SetActive(true);
                            _CurtainInventory.SetActive(false);
                            _currentSubject = Data._NoneSubject;
                            _Range = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range;
                            if (_CurrentCharUnit.Count > 0 && CharacterMotion._DistansMove < _Range)
                                _fireButton = true;
                            else _fireButton = false;
                        }


                    // This hint explains that equipment weight sets the move points fixed before
                    // each character's turn.
                    if (_HelpBool && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                        GUI.Label(new Rect(_posX3 + _posX4, _posY16, _posX3, _posY4),
                            "Вес экипировки, влияет на количество очков хода, которые определяются перед ходом каждого персонажа.",
                            _ComentsFont);
                }

                //Инфо о персонаже+++++++++++++++++++++++++++++++++++++++++++++++
                if (_CharacterInformation)
                {
                    // The character screen recomputes weight and moves before drawing them, like
                    // the inventory screen.
                    CurWeigh();
                    MoveCalc();
                    GUI.Label(new Rect(_posLeftY8, _posY2 + _posY8, _posY8, _posY8), _OverloadMove, _guiIconGroup);
                    GUI.Label(new Rect(_posX2 + _posY4 + _posY16, _posY2 + _posY8, _posX3, _posY16), "вес экипировки: " + (int)_CurWeigh + " кг",
                        _ComentsFont);
                    GUI.Label(new Rect(_posX2 + _posX4, _posY2 + _posY8 + _posY16, _posY3, _posY16), "max ходов: " + _CalcWeigh, _ComentsFont);
                    // The selected unit's portrait and weapon are shown while it lives; a dead
                    // unit shows only its dead portrait.
                    if (Data.CharacterD[_currentCharacterNumber].Life)
                    {
                        GUI.Label(new Rect(0, _posX10, _posX8, _posX8),
                            Data.CharacterD[_currentCharacterNumber].SuitChar.IconCharacter, _guiEquipment);
                        GUI.Label(new Rect(_posX8, _posX10, _posX8, _posX8),
                            Data.CharacterD[_currentCharacterNumber].WeaponChar.TextureSubject, _guiEquipment);
                    }
                    else
                    {
                        GUI.Label(new Rect(0, _posX10, _posX8, _posX8),
                            Data.CharacterD[_currentCharacterNumber].SuitChar.IconCharacterDead, _guiEquipment);
                    }

                    // Leaving clears _DeathCharWeapon and the selected item, hides the equipment
                    // panel and returns to the HUD.
                    if (GUI.Button(new Rect(_posLeftY8, _posY5, _posY10, _posY10), _exitBrown, _guiIconGroup))
                    {
                        SoundMenu.clip = (AudioClip) Resources.Load("Sound/Suit/inv_belt");
                        SoundMenu.Play();
                        Equipment.EquipmentPanel.SetActive(false);
                        _CharacterInformation = false;
                        _Equipment = true;
                        _currentSubject = new NoneSub();
                        _DeathCharWeapon = false;
                        _currentSubject = Data._NoneSubject;
                        _CurtainGUIEquipment.SetActive(true);
                        _CurtainIconCharacterU.SetActive(true);
                        _CurtainState.SetActive(true);
                        _CurtainInventory.SetActive(false);
                    }

                    // The Next button cycles through _CurrentCharUnit while the selected unit
                    // shares the current character's hex. It wraps at the end and skips the
                    // current character once. With three units, _curNumb 2 wraps to 0, and if
                    // entry 0 is the current character it moves on to 1. With only the current
                    // character listed, the selection lands back on it.
                    if (Data.CharacterD[_CurrentCharUnit[_curNumb]].CurGexChar.NameGex ==
                        Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex)
                        if (GUI.Button(new Rect(_posLeftY8, _posY5 + _posY8, _posY10, _posY10),
                            (Texture2D)Resources.Load("Sprites/IconGUI/Next"),
                            _guiIconGroup))
                        {
                            EffectBip();
                            if (_curNumb + 1 != _CurrentCharUnit.Count)
                                _curNumb += 1;
                            else _curNumb = 0;
                            if (CharacterMotion._curCharacter == _CurrentCharUnit[_curNumb])
                            {
                                if (_curNumb + 1 != _CurrentCharUnit.Count)
                                    _curNumb += 1;
                                else _curNumb = 0;
                            }

                            _currentCharacterNumber = _CurrentCharUnit[_curNumb];
                            _DeathCharWeapon = false;
                            // RefreshEquipmentPanel runs after _currentCharacterNumber changes, so
                            // the panel shows the new unit's gear.
                            Equipment.RefreshEquipmentPanel();
                        }

                    //торговля, нужна экипировка - меню Обмена
                    if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar != CharacterMotion._TurGex)
                        GUI.Label(new Rect(_posX8 + _posX8, _posX10, _posX3 + _posX3, _posY10),
                            Data.CharacterD[_currentCharacterNumber].CharUnits.name, _guiIconGroup);
                    // The trade header, with both cash amounts and the _TradeCost price, appears
                    // only while the current character stands on CharacterMotion._TurGex and the
                    // other unit is non-hostile or dead. Off that hex, only the unit's name is
                    // shown.
                    if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == CharacterMotion._TurGex)
                    {
                        if (DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[_currentCharacterNumber].TypeChInt] != 0 || !Data.CharacterD[_currentCharacterNumber].Life)
                        {
                            // A dead unit's name and cash line is left out; the buyer's line below
                            // is always drawn in this branch.
                            if (Data.CharacterD[_currentCharacterNumber].Life)
                                GUI.Label(new Rect(_posX8 + _posX8, _posX10, _posX3 + _posX3, _posY10),
                                Data.CharacterD[_currentCharacterNumber].CharUnits.name + ", Cash: " +
                                Data.CharacterD[_currentCharacterNumber].Cash, _guiIconGroup);
                            GUI.Label(
                                new Rect(_posX8, _posBottomX10 - _posY10, _posX3 + _posX3, _posY10),
                                Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name + ", Cash: " +
                                Data.CharacterD[CharacterMotion._curCharacter].Cash, _guiIconGroup);
                            GUI.Label(new Rect(0, _posBottomX8 - _posX10, _posX8, _posX8),
                                Data.CharacterD[CharacterMotion._curCharacter].SuitChar.IconCharacter, _guiEquipment);
                            if (!Equipment.BasketGO.activeSelf)
                                if (_currentSubject.NameSubject != "None")
                                {
                                    //инфо вещи в common inv
                                    GUI.Button(new Rect(0, _posY3, _posY3, _posY3),
                                        _currentSubject.TextureSubject, _guiIconGroup);
                                    // The price on the item card is _TradeCost, not the item's
                                    // CostSubject, so the trade screens show their own price.
                                    GUI.Button(new Rect(_posY5, _posY3, _posY, _posY3),
                                        _currentSubject.NameSubject + ". Цена: " + _TradeCost,
                                        _guiIconGroup);
                                }
                        }
                        else
                        {
                            // A hostile living unit gets the no-trade notice across the screen,
                            // with only the player's portrait.
                            GUI.Label(new Rect(0, _posBottomX8 - _posX10, _posX8, _posX8),
                                Data.CharacterD[CharacterMotion._curCharacter].SuitChar.IconCharacter, _guiEquipment);
                            GUI.Label(new Rect(0, _posY2, Screen.width, _posX10),
                                "Враждебные персонажи не торгуют", _guiIconGroup);
                        }
                    }

                    // This hint is shown whenever hints are on, whoever's turn it is, unlike most
                    // hints here, which also need ControlGamer.
                    if (_HelpBool)
                        GUI.Label(new Rect(_posY2, _posY3, _posX2, _posY8),
                            "Если персонажи находятся в одной точке, появляется возможность торговли. " +
                            "Для торговли, перетаскивайте предметы в слоты рюкзаков персонажей.",
                            _ComentsFont);
                }

                //Информация о точке и торговля+++++++++++++++++++++++++++++++++++++++
                if (_PointInformation)
                {
                    //-------------------------------реклама
                    if (_RewardAdvertising)
                    {
                        // The reward page after a video shows the dealer of the group that
                        // controls _CurrentPoint[0], who hands over _RewardAdvertisingSubject.
                        GUI.Label(new Rect(0, _posY3, _posY2, _posY2),
                        Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].ImageChar, _guiIconGroup);

                        if (_currentSubject.NameSubject == "None")
                        {
                            GUI.Label(new Rect(_posY8, _posY4, _posLeftY4, _posY8), "Принимай хабарчик...", _guiIconGroup);
                            if (_HelpBool && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                                GUI.Label(new Rect(_posX8, _posBottomY4, Screen.height, _posY8), "Перетасщите предмет в слот рюкзака", _ComentsFont);
                        }
                        // Tapping the reward picture selects it and sets _invSubj, which the take
                        // button further down requires.
                        if (GUI.Button(new Rect(0, 0, _posY5, _posY5), _RewardAdvertisingSubject.TextureSubject, _guiEquipment))
                        {
                            _invSubj = true;
                            _currentSubject = _RewardAdvertisingSubject;
                        }

                        // Quest items cannot be thrown away. The basket button empties the
                        // backpack slot of character 0 at _currentSubjNumber, the slot last picked
                        // from the backpack row below, by storing a new NoneSub, and clears the
                        // selection.
                        if (_currentSubject.TypeSubj != ConstructorSubject.TypeSubject.QuestSubject)
                        {
                            if (_currentSubject.NameSubject != "None" && _currentSubject.NameSubject != "")
                            {
                                if (GUI.Button(
                                    new Rect(_posLeftY8, _posY4 + 10, _posY8,
                                        _posY8), (Texture2D) Resources.Load("Sprites/IconGUI/Basket"),
                                    _guiIconGroup))
                                {
                                    Data.CharacterD[0].CharBackpack[_currentSubjNumber] = new NoneSub();
                                    _currentSubject = Data._NoneSubject;
                                }
                            }
                        }

                        // Stats are shown for suits, weapons and artefacts. Other types show only
                        // the picture.
                        if (_currentSubject.NameSubject != "None")
                        {
                            if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Suit)
                            {
                                GUI.Label(new Rect(_posY5 + _posY3, _posY5, _posY3, _posY10),
                                    "Защита: " + (int) _currentSubject.Protection + "%", _guiIconGroup);
                                GUI.Label(new Rect(_posY5 + _posY3, _posY5 + _posY10, _posX3, _posY10),
                                    "Исправность: " + (int) _currentSubject.State + "%", _guiIconGroup);
                            }

                            if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Weapon)
                            {
                                GUI.Label(new Rect(_posY5 + _posY3, _posY5, _posX3, _posY10),
                                    "Повреждение: " + _currentSubject.Damage, _guiIconGroup);
                                GUI.Label(new Rect(_posY5 + _posY3, _posY5 + _posY10, _posX3, _posY10),
                                    "Дальность: " + _currentSubject.Range, _guiIconGroup);
                                GUI.Label(new Rect(_posY5 + _posY3, _posY5 + _posY10 + _posY10, _posX3, _posY10),
                                    "Исправность: " + (int) _currentSubject.State + "%", _guiIconGroup);
                            }

                            if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Artefact)
                            {
                                GUI.Label(new Rect(_posY5 + _posY3, _posY5, _posX3, _posY10),
                                    "Защита: " + _currentSubject.Protection, _guiIconGroup);
                                GUI.Label(new Rect(_posY5 + _posY3, _posY5 + _posY10, _posX3, _posY10),
                                    "Лечение: " + _currentSubject.Sanitation, _guiIconGroup);
                                GUI.Label(new Rect(_posY5 + _posY3, _posY5 + _posY5, _posX3, _posY10),
                                    "Кровотечение: " + _currentSubject.Bleeding, _guiIconGroup);
                                GUI.Label(new Rect(_posY5 + _posY3, _posY5 + _posY5 + _posY10, _posX3, _posY10),
                                    "Выносливость: +" + _currentSubject.Force + " кг", _guiIconGroup);
                            }
                        }

                        // The exit requires _RewardAdvertisingSubject to be named "None". Taking
                        // the reward below replaces it with a new NoneSub.
                        if (_RewardAdvertisingSubject.NameSubject == "None")
                            if (GUI.Button(new Rect(_posLeftY8, 0, _posY8, _posY8), _exitBrown, _guiIconGroup))
                            {
                                _currentSubject = new NoneSub();
                                _RewardAdvertising = false;
                                _PointInf = true;
                                // _Range is recomputed on leaving, since the reward may have
                                // changed the equipped weapon.
                                _Range = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range;
                            }

                        CurWeigh();
                        MoveCalc();
                        GUI.Label(new Rect(_posLeftY8, _posY2, _posY8, _posY8), _OverloadMove, _guiIconGroup);
                        GUI.Label(new Rect(_posX2 + _posY4 + _posY16, _posY2 + _posY8, _posX3, _posY16), "вес экипировки: " + (int)_CurWeigh + " кг",
                            _ComentsFont);
                        GUI.Label(new Rect(_posX2 + _posX4, _posY2 + _posY8 + _posY16, _posY3, _posY16), "max ходов: " + _CalcWeigh, _ComentsFont);
                        GUI.Label(new Rect(_posLeftY4 - _posY32, _posY2 + _posY4, _posY16, _posY16), _Cash128, _ComentsFont);
                        GUI.Label(new Rect(_posLeftY4, _posY2 + _posY4, _posY4, _posY16), 
                            "" + Data.CharacterD[CharacterMotion._curCharacter].Cash, _ComentsFont);
                        // Taking the reward stores _currentSubject itself in the first slot of
                        // character 0's backpack named "None", scanning slots 0 to 9. If slots 0
                        // and 1 hold items and slot 2 is empty, it goes to slot 2. With all ten
                        // full, nothing happens and the reward stays.
                        if (_invSubj)
                            if (_currentSubject.NameSubject != "None")
                                if (GUI.Button(new Rect(_posLeftY8, _posY8 + 5, _posY8, _posY8), _UsingButton, _guiIconGroup))
                                    for (var p = 0; p < 10; p++)
                                        if (Data.CharacterD[0].CharBackpack[p].NameSubject == "None")
                                        {
                                            Data.CharacterD[0].CharBackpack[p] = _currentSubject;
                                            _RewardAdvertisingSubject = new NoneSub();
                                            _currentSubject = new NoneSub();
                                            break;
                                        }

                        // Character 0's ten backpack slots are drawn along the bottom, _posX10
                        // wide each. Picking one clears _invSubj, which hides the take button, and
                        // remembers the slot for the basket button.
                        for (var i = 0; i < 10; i++)
                        {
                            if (GUI.Button(new Rect(i * _posX10, _posBottomX10, _posX10, _posX10),
                                Data.CharacterD[0].CharBackpack[i].TextureSubject, _guiEquipment))
                            {
                                _invSubj = false;
                                _currentSubject = Data.CharacterD[0].CharBackpack[i];
                                _currentSubjNumber = i;
                            }
                        }
                    }
                    //-------------------------------------
                    if (_Advertising)
                    {
                        // On the video offer page, the dealer asks the player to watch a video.
                        // The button calls isSupport, and the device and connection flags add a
                        // status line. InternetCon1 is called on every pass while the connection
                        // flag is set.
                        GUI.Label(new Rect(0, 0, _posY4, _posY4),
                        groupsIcon[Data.Points[_CurrentPoint[0]].ControlInt], _guiIconGroup);

                        GUI.Label(new Rect(0, _posY3, _posY2, _posY2),
                        Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].ImageChar, _guiIconGroup);
                        GUI.Label(new Rect(_posY8, _posY4, _posLeftY4, _posY8),
                                "Если нет хорошей снаряги, то в зоне делать нечего! " +
                                "Посмотри ролик, пока я присмотрю тебе чего-нибудь...", _guiIconGroup);
                        if (GUI.Button(new Rect(_posX3, _posBottomY4, _posX3, _posY8), 
                            "Смотреть ролик", _guiEquipment))
                        {
                            isSupport();
                        }
                        if (_NoneDevice)
                            GUI.Button(new Rect(_posY4 + _posY16, _posBottomY8, _posY2, _posY8), "Не поддерживается устройством...", _guiIconGroup);
                        if (_NoneIntertnet)
                        {
                            GUI.Button(new Rect(_posY4 + _posY16, _posBottomY8, _posY, _posY8), "Connection...", _guiIconGroup);
                            InternetCon1();
                        }
                        // Leaving the offer also clears _LimitAdv, so the "only every few turns"
                        // notice does not carry over to the next visit.
                        if (GUI.Button(new Rect(_posLeftY8, _posY64, _posY10, _posY10), _exitBrown,
                            _guiIconGroup))
                        {
                            EffectBip();
                            _Advertising = false;
                            _PointInf = true;
                            _LimitAdv = false;
                        }
                        // The turn-limit notice is a button; tapping it flips _LimitAdv and hides
                        // it.
                        if (_LimitAdv)
                            if (GUI.Button(new Rect(_posY8, _posY2, _posLeftY4, _posY8),
                            "Вы можете просмотреть ролик только через несколько ходов!", _guiEquipment))
                            {
                                _LimitAdv = !_LimitAdv;
                            }
                    }

                    //Сообщение о том, что сейчас нечего продать
                    if (_NoneReward)
                    {
                        // This page is shown when the dealer has nothing to give, and its only
                        // control returns to the point page.
                        GUI.Label(new Rect(0, 0, _posY4, _posY4),
                        groupsIcon[Data.Points[_CurrentPoint[0]].ControlInt], _guiIconGroup);

                        GUI.Label(new Rect(0, _posY3, _posY2, _posY2),
                            Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].ImageChar, _guiIconGroup);
                        GUI.Label(new Rect(0, _posY4, Screen.width, _posY8), "Сейчас для тебя ничего нет.",
                            _guiIconGroup);
                        if (GUI.Button(new Rect(_posLeftY8, _posY64, _posY10, _posY10), _exitBrown,
                            _guiIconGroup))
                        {
                            EffectBip();
                            _NoneReward = false;
                            _PointInf = true;
                        }
                    }

                    //Вступление----------------------------------------------------
                    if (_JoinBool)
                    {
                        //Присоединиться!
                        if (DataManager.Status[Data.Points[_CurrentPoint[0]].ControlInt, Data.CharacterD[CharacterMotion._curCharacter].TypeChInt] > 2 &&
                            Data.Points[_CurrentPoint[0]].ControlInt != Data.CharacterD[CharacterMotion._curCharacter].TypeChInt)
                        {
                            // Joining needs three things. The point's controlling group must rate
                            // the character above 2 (Status[group, character type]), the
                            // character's type must differ from that group, and the character must
                            // stand on the point's hex. If the rating is high enough but the
                            // character is elsewhere, only the exit button is drawn.
                            if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == Data.Points[_CurrentPoint[0]].curGexPoint)
                            {
                                GUI.Label(new Rect(0, 0, _posY4, _posY4),
                        groupsIcon[Data.Points[_CurrentPoint[0]].ControlInt], _guiIconGroup);

                                GUI.Label(new Rect(_posY4, 0, _posLeftY4, _posY8),
                                    Data.NameGroups[Data.Points[_CurrentPoint[0]].ControlInt], _guiIconGroup);

                                GUI.Label(new Rect(0, _posY3, _posY2, _posY2),
                                Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].ImageChar, _guiIconGroup);

                                GUI.Label(new Rect(0, _posY4, Screen.width, _posY8),
                                    Data.DescriptionGroups[Data.Points[_CurrentPoint[0]].ControlInt], 
                                    _guiIconGroup);
                                // Other characters see that only the hero can join, and the join
                                // button itself is limited to character 0.
                                if (CharacterMotion._curCharacter != 0)
                                    GUI.Label(new Rect(_posX8, _posY2, _posY, _posY4),
                                        "Вступить в группировку может только главный герой", _guiIconGroup);
                                if (Data.Points[_CurrentPoint[0]].ControlInt !=
                                    Data.CharacterD[CharacterMotion._curCharacter].TypeChInt)
                                    if (CharacterMotion._curCharacter == 0)
                                        if (GUI.Button(new Rect(_posX2, _posY2, _posY2, _posY4), "Вступить в группировку: " +
                                            Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].NameGroup,
                                            _guiEquipment))
                                        {
                                            // JoinInGroup does the joining. The screen stays open
                                            // afterwards, and the next call then takes the
                                            // "already a member" branch once the types match.
                                            JoinInGroup();
                                        }
                            }
                        }
                        //Портрет и описание приглашение
                        else if (Data.Points[_CurrentPoint[0]].ControlInt ==
                                 Data.CharacterD[CharacterMotion._curCharacter].TypeChInt)
                        {
                            // In this branch, the point's group equals the character's type, so
                            // the point's own dealer (DealerInt) greets a member. In the final
                            // branch the rating is 2 or less, and the dealer turns the request
                            // down.
                            GUI.Label(new Rect(0, _posY3, _posY2, _posY2),
                                Data.Dealers[Data.Points[_CurrentPoint[0]].DealerInt].ImageChar,
                                _guiIconGroup);
                            GUI.Label(new Rect(_posY2, _posY3, _posY, _posY2),
                                    "Рад тебя видеть, брат! Раз уж ты к нам присоединился, то " +
                                    "загляни к торговцу, выбери себе что-нибудь стоящее. " +
                                    "Его предложение напрямую зависит от твоего рейтинга в группировке...",
                                    _guiIconGroup);
                        }
                        else
                        {
                            GUI.Label(new Rect(0, _posY3, _posY2, _posY2),
                                Data.Dealers[Data.Points[_CurrentPoint[0]].DealerInt].ImageChar,
                                _guiIconGroup);
                            GUI.Label(new Rect(_posY2, _posY3, _posY, _posY2),
                            "Вступить в нашу группировку? ... Хм... Мы еще не можем тебе доверять. " +
                            "Выполняй задания, уничтожай наших врагов и приходи к нам снова!",
                            _guiIconGroup);
                        }

                        if (GUI.Button(new Rect(_posLeftY8, _posY64, _posY10, _posY10), _exitBrown,
                            _guiIconGroup))
                        {
                            EffectBip();
                            _JoinBool = false;
                            _PointInf = true;
                        }
                    }

                    //Предложение стать лидером_группировки и управление отрядом--------
                    if (_choiceFighter)
                    {
                        // On the squad page, the loop starts at entry 1 of _FigherGroup, so the
                        // text about no fighters nearby appears when it has fewer than two
                        // entries.
                        GUI.Label(new Rect(0, 0, _posY4, _posY4),
                        groupsIcon[Data.Points[_CurrentPoint[0]].ControlInt], _guiIconGroup);

                        GUI.Label(new Rect(_posY4, 0, _posLeftY4, _posY4),
                            "Твой авторитет в группирове вырос достаточно, чтобы руководить другими бойцами:",
                            _guiIconGroup);
                        if (_FigherGroup.Count < 2)
                            GUI.Label(new Rect(_posY4, _posY2, _posLeftY4, _posY4),
                                "Поблизости пока нет бойцов твоей группировки.",
                                _guiIconGroup);
                        GUI.Label(new Rect(0, _posY3, _posY2, _posY2),
                        Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].ImageChar,
                        _guiIconGroup);
                        // Each name button flips that character's ControlGamer, moving it between
                        // player and AI control. The mark beside it shows _Ok for player control
                        // and _exitBrown for AI control.
                        for (var a = 1; a < _FigherGroup.Count; a++)
                        {
                            if (GUI.Button(
                                new Rect(_posY2 + _posY8, a * _posY8 + _posY4, _posY, _posY8),
                                Data.CharacterD[_FigherGroup[a]].CharUnits.name, _guiEquipment))
                                Data.CharacterD[_FigherGroup[a]].ControlGamer =
                                            !Data.CharacterD[_FigherGroup[a]].ControlGamer;
                            if (Data.CharacterD[_FigherGroup[a]].ControlGamer)
                                GUI.Label(new Rect(_posY2, a * _posY8 + _posY4, _posY8, _posY8),
                                    _Ok, _guiEquipment);
                            if (!Data.CharacterD[_FigherGroup[a]].ControlGamer)
                                GUI.Label(new Rect(_posY2, a * _posY8 + _posY4, _posY8, _posY8),
                                    _exitBrown, _guiEquipment);
                        }

                        if (GUI.Button(new Rect(_posLeftY8, _posY64, _posY10, _posY10), _exitBrown,
                            _guiIconGroup))
                        {
                            EffectBip();
                            _choiceFighter = false;
                            _PointInf = true;
                        }
                    }

                    //выводим информацию и торговлю в точке +++++++++++++++++++++++++++++++++++
                    if (_PointInf)
                    {
                        // The present button, which leads to the video offer, appears at points
                        // controlled by groups 1 to 8 and by group 11. ChoiceFighter is called
                        // first, as it is on the squad and repair buttons.
                        if (Data.Points[_CurrentPoint[0]].ControlInt > 0 &&
                               Data.Points[_CurrentPoint[0]].ControlInt < 9)
                            if (GUI.Button(new Rect(_posLeftY8, _posY2 + _posY4 + _posY64, _posY10, _posY10), _Present, _guiIconGroup))
                            {
                                ChoiceFighter();
                                EffectBip();
                                _PointInf = false;
                                _Advertising = true;
                            }
                        if (Data.Points[_CurrentPoint[0]].ControlInt == 11)
                            if (GUI.Button(new Rect(_posLeftY8, _posY2 + _posY4 + _posY64, _posY10, _posY10), _Present, _guiIconGroup))
                            {
                                ChoiceFighter();
                                EffectBip();
                                _PointInf = false;
                                _Advertising = true;
                            }


                        //Directing to Umnik
                        if (CharacterMotion._curCharacter == 0)
                            if (Data.Points[_CurrentPoint[0]].ControlInt == Data.CharacterD[CharacterMotion._curCharacter].TypeChInt)
                                if (Data.Points[_CurrentPoint[0]].ControlInt != 0)
                                    if (GUI.Button(new Rect(_posLeftY4, _posY2 + _posY8 + _posY64, _posY10, _posY10), _DirectGroup, _guiIconGroup))
                                    {
                                        // The squad button is offered only to character 0, at a
                                        // point controlled by the character's own group, and not
                                        // for group 0.
                                        ChoiceFighter();
                                        EffectBip();
                                        _PointInf = false;
                                        _choiceFighter = true;
                                    }


                        // The point's name and the text of its control field head every point
                        // page.
                        GUI.Label(new Rect(0, 0, _posX3, _posY8), Data.Points[_CurrentPoint[0]].namePoint, _guiIconGroup);
                        GUI.Label(new Rect(0, _posY8, _posX3, _posY8),
                            "Контроль точки: " + Data.Points[_CurrentPoint[0]].pointControl, _guiIconGroup);

                        // The point details need the character on the point's hex. Anomaly points
                        // say whether a detector is equipped (a DetectorChar named "None" means
                        // none); other points show the dealer's portrait and text.
                        if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar ==
                            Data.Points[_CurrentPoint[0]].curGexPoint)
                        {
                            if (Data.Points[_CurrentPoint[0]].pointTypes == ConstructorPoints.PointTypes.Anomaly)
                            {
                                if (Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.NameSubject == "None")
                                    GUI.Label(
                                        new Rect(_posY2, _posY3, _posY, _posY2),
                                        "Аномалия. Для поиска артефактов необходим детектор.", _guiIconGroup);
                                else GUI.Label(new Rect(_posY2, _posY3, _posY, _posY2),
                                    "Детектор регистрирует аномальную активность. Здесь могут быть артефакты.", 
                                    _guiIconGroup);
                            }
                            else
                            {
                                GUI.Label(new Rect(0, _posY3, _posY2, _posY2),
                                Data.Dealers[Data.Points[_CurrentPoint[0]].DealerInt].ImageChar,
                                _guiIconGroup);
                                GUI.Label(new Rect(_posY2, _posY3, _posY, _posY2), Data.Dealers[Data.Points[_CurrentPoint[0]].DealerInt].TextChar,
                                    _guiIconGroup);
                            }
                        }

                        // This exit leaves the point screen entirely and returns to the HUD.
                        if (GUI.Button(new Rect(_posLeftY8, _posY64, _posY10, _posY10), _exitBrown,
                            _guiIconGroup))
                        {
                            SoundMenu.clip = (AudioClip) Resources.Load("Sound/Suit/inv_belt");
                            SoundMenu.Play();
                            _PointInformation = false;
                            _PointInf = false;
                            _Equipment = true;
                            _CurtainGUIEquipment.SetActive(true);
                            _CurtainIconCharacterU.SetActive(true);
                            _CurtainState.SetActive(true);
                            _CurtainInventory.SetActive(false);
                            _currentSubject = Data._NoneSubject;
                        }

                        if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar ==
                            Data.Points[_CurrentPoint[0]].curGexPoint)
                        {
                            // A point with DealerInt 0 has no dealer, so the repair, join,
                            // exchange, task and stock buttons appear only where DealerInt is
                            // non-zero. Join, tasks and stock are also limited to character 0.
                            if (Data.Points[_CurrentPoint[0]].DealerInt != 0)
                            {
                                // Repair opens the inventory screen with _repeirs set. Its exit
                                // brings the player back to this point page.
                                if (GUI.Button(new Rect(_posLeftY4, _posY2 + _posY64, _posY10, _posY10), _repairs96, _guiIconGroup))
                                {
                                    ChoiceFighter();
                                    EffectBip();
                                    _PointInformation = false;
                                    _PointInf = false;
                                    _repeirs = true;
                                    if (CharacterMotion.PointInform != null) CharacterMotion.PointInform.SetActive(false);
                                    SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_close");
                                    SoundMenu.Play();
                                    _Equipment = false;
                                    _Inventory = true;
                                    Equipment.EquipmentPanel.SetActive(true);
                                    Equipment.CharPanel.SetActive(true);
                                    Equipment.ContrAgentBackpackPanel.SetActive(false);
                                    Equipment.RefreshEquipmentPanel();
                                    _CurtainGUIEquipment.SetActive(false);
                                    _CurtainIconCharacterU.SetActive(false);
                                    _CurtainState.SetActive(false);
                                    _CurtainInventory.SetActive(true);
                                    _currentSubject = Data._NoneSubject;
                                }

                                if (CharacterMotion._curCharacter == 0)
                                    if (GUI.Button(new Rect(_posLeftY8, _posY2 + _posY8 + _posY64, _posY10, _posY10),
                                        (Texture2D)Resources.Load("Sprites/IconGUI/Join96"),
                                        _guiIconGroup))
                                    {
                                        EffectBip();
                                        _JoinBool = true;
                                        _PointInf = false;
                                    }
                                // Exchange and the cache use the DC panel instead of the character
                                // panels. It is refreshed with RefreshDCPanel after the toggles.
                                if (GUI.Button(new Rect(_posLeftY8, _posY8 + _posY64, _posY10, _posY10),
                                            (Texture2D)Resources.Load("Sprites/IconGUI/Change0"),
                                        _guiIconGroup))
                                {
                                    SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                    SoundMenu.Play();
                                    _PointInf = false;
                                    _Exchange = true;
                                    Equipment.EquipmentPanel.SetActive(true);
                                    Equipment.CharPanel.SetActive(false);
                                    Equipment.ContrAgentBackpackPanel.SetActive(false);
                                    Equipment.DCPanel.SetActive(true);
                                    Equipment.RefreshDCPanel();
                                }

                                if (CharacterMotion._curCharacter == 0)
                                {
                                    // Opening the task offers calls ConsiderChar and
                                    // Methods.TaskAditional before reading
                                    // Data.TaskCurrentCharacter[0], so those calls must leave that
                                    // list with at least one entry.
                                    if (GUI.Button(new Rect(_posLeftY8, _posY4 + _posY8 + _posY64, _posY10, _posY10), _Ok, _guiIconGroup))
                                    {
                                        EffectBip();
                                        _PointInf = false;
                                        _taskChoice = true;
                                        ConsiderChar();
                                        Methods.TaskAditional();
                                        _currentTask = Data.TaskCurrentCharacter[0];
                                        _TaskNum = 0;
                                    }
                                    if (GUI.Button(new Rect(_posLeftY8, _posY4 + _posY4 + _posY64, _posY10, _posY10), _Stock, _guiIconGroup))
                                    {
                                        // The stock button calls Methods.RewardTask directly and
                                        // stays on this page.
                                        Methods.RewardTask();
                                    }
                                }
                            }

                            // At a normal point the cache button is always there. At an anomaly it
                            // needs a detector, the same test the description text uses above.
                            if (Data.Points[_CurrentPoint[0]].pointTypes != ConstructorPoints.PointTypes.Anomaly)
                            {
                                if (GUI.Button(new Rect(_posLeftY8, _posY4 + _posY64, _posY10, _posY10),
                                            (Texture2D) Resources.Load("Sprites/IconGUI/Cache96"),
                                        _guiIconGroup))
                                {
                                    SoundMenu.clip = (AudioClip) Resources.Load("Sound/Suit/inv_belt");
                                    SoundMenu.Play();
                                    _PointInf = false;
                                    _Cache = true;

                                    Equipment.EquipmentPanel.SetActive(true);
                                    Equipment.CharPanel.SetActive(false);
                                    Equipment.ContrAgentBackpackPanel.SetActive(false);
                                    Equipment.DCPanel.SetActive(true);
                                    Equipment.RefreshDCPanel();
                                }
                            }
                            else
                            {
                                if (Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.NameSubject != "None")
                                    if (GUI.Button(new Rect(_posLeftY8, _posY4 + _posY64, _posY10, _posY10),
                                        (Texture2D)Resources.Load("Sprites/IconGUI/Cache96"),
                                        _guiIconGroup))
                                    {
                                        SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_belt");
                                        SoundMenu.Play();
                                        _PointInf = false;
                                        _Cache = true;

                                        Equipment.EquipmentPanel.SetActive(true);
                                        Equipment.CharPanel.SetActive(false);
                                        Equipment.ContrAgentBackpackPanel.SetActive(false);
                                        Equipment.DCPanel.SetActive(true);
                                        Equipment.RefreshDCPanel();
                                    }
                            }
                        }

                        // Teleporting is offered to character 0 on the point's hex when Teleport
                        // names a scene other than "None". The game is auto-saved with SaveName
                        // "AutoSave", SaveInJSON and then SaveTelport, and both saves must run
                        // before SceneManager.LoadScene replaces the scene.
                        if (Data.Points[_CurrentPoint[0]].Teleport != "None" &&
                            Data.Points[_CurrentPoint[0]].curGexPoint ==
                            Data.CharacterD[CharacterMotion._curCharacter].CurGexChar &&
                            CharacterMotion._curCharacter == 0)
                        {
                            if (GUI.Button(
                                new Rect(_posY8, _posBottomY4, _posY, _posY8),
                                "Перейти" + Data.Points[_CurrentPoint[0]].TeleportName, _guiEquipment))
                            {
                                SaveLoad.SaveName = "AutoSave";
                                _PointInf = false;
                                SaveLoad.SaveInJSON();
                                SaveLoad.SaveTelport();
                                SceneManager.LoadScene(Data.Points[_CurrentPoint[0]].Teleport);
                            }
                        }

                        // The ally variant repeats the conditions of the single teleport, then
                        // walks the units at the target point.
                        if (Data.Points[_CurrentPoint[0]].Teleport != "None" &&
                            Data.Points[_CurrentPoint[0]].curGexPoint ==
                            Data.CharacterD[CharacterMotion._curCharacter].CurGexChar &&
                            CharacterMotion._curCharacter == 0)
                            for (var p = 0; p < _CurrentCharUnit.Count; p++)
                            {
                                if (_CurrentCharUnit[p] != 0)
                                {
                                    // The loop stops at the first unit other than 0 that the
                                    // player controls. With more than 15 characters in
                                    // Data.CharacterD, it offers a button to travel with that
                                    // ally; with 15 or fewer it shows the refusal text.
                                    if (Data.CharacterD[_CurrentCharUnit[p]].ControlGamer)
                                    {
                                        if (Data.CharacterD.Count > 15)
                                        {
                                            if (GUI.Button(
                                                new Rect(_posY8, _posBottomY4 - _posY8, _posY, _posY8),
                                                "Перейти с союзником" +
                                                Data.Points[_CurrentPoint[0]].TeleportName, _guiEquipment))
                                            {
                                                SaveLoad.SaveName = "AutoSave";
                                                _PointInf = false;
                                                // The ally is kept in UnionCharacter and removed
                                                // from Data.CharacterD before SaveInJSON, so the
                                                // saved character list of this map no longer
                                                // contains it.
                                                UnionCharacter = Data.CharacterD[_CurrentCharUnit[p]];
                                                Data.CharacterD.RemoveAt(_CurrentCharUnit[p]);
                                                SaveLoad.SaveInJSON();
                                                SaveLoad.SaveTelportWihtUnion();
                                                SceneManager.LoadScene(Data.Points[_CurrentPoint[0]].Teleport);
                                            }
                                            // The break comes after the button, so the loop ends
                                            // at the first controlled ally whether or not the
                                            // button was tapped.
                                            break;
                                        }
                                        GUI.Label(
                                            new Rect(_posY8, _posBottomY4 - _posY8, _posY, _posY8),
                                            "Переход с союзником невозможен. Мало союзников осталось на карте.",
                                            _guiIconGroup);
                                        break;
                                    }
                                }
                            }
                    }
                    //---------------------------------------------------
                    if (_taskChoice)
                    {
                        // The offer list comes from Data.TaskCurrentCharacter. Here _TaskNum
                        // indexes that list, not Data.TaskAll as on the task screen, and it is
                        // reset to 0 on leaving or accepting.
                        GUI.Label(new Rect(0, _posY8 + _posY8 * _TaskNum, _posY2, _posY8), _TaskBrown,
                                _guiIconGroup);
                        for (var p = 0; p < Data.TaskCurrentCharacter.Count; p++)
                        {
                            // Tapping an offer stores it in _currentTask as well as its index.
                            if (GUI.Button(new Rect(0, _posY8 + _posY8 * p, _posY2, _posY8),
                                Data.TaskCurrentCharacter[p].NameTask,
                                _guiIconGroup))
                            {
                                _currentTask = Data.TaskCurrentCharacter[p];
                                _TaskNum = p;
                            }
                        }
                        //Описание задачи: очистить точку
                        if (Data.TaskCurrentCharacter[_TaskNum].BalansQuest)
                        {
                            //Описание задачи1
                            GUI.Label(new Rect(_posY8, 0, _posLeftY4, _posY8),
                                "Задача: " + Data.TaskCurrentCharacter[_TaskNum].DescriptionTask +
                                Data.TaskCurrentCharacter[_TaskNum].GroupName + ". Район: " + Data.TaskCurrentCharacter[_TaskNum].NamePointTask, _guiIconGroup);
                        }

                        if (Data.TaskCurrentCharacter[_TaskNum].SubjectQuest)
                            GUI.Label(new Rect(_posY8, 0, _posLeftY4, _posY8),
                                "Задача: " + Data.TaskCurrentCharacter[_TaskNum].DescriptionTask +
                                Data.TaskCurrentCharacter[_TaskNum].QuestSubject.NameSubject, _guiIconGroup);

                        if (Data.TaskCurrentCharacter[_TaskNum].KillQuest)
                            GUI.Label(new Rect(_posY8, 0, _posLeftY4, _posY8),
                                "Задача: " + Data.TaskCurrentCharacter[_TaskNum].DescriptionTask +
                                Data.TaskCurrentCharacter[_TaskNum].KillCharacterName, _guiIconGroup);

                        // The catch-all header here checks only three kinds, so a guide offer gets
                        // it alongside its own text.
                        if (!Data.TaskCurrentCharacter[_TaskNum].SubjectQuest && !Data.TaskCurrentCharacter[_TaskNum].KillQuest && !Data.TaskCurrentCharacter[_TaskNum].BalansQuest)
                            GUI.Label(new Rect(_posY8, 0, _posLeftY4, _posY8),
                                "Задача: " + Data.TaskCurrentCharacter[_TaskNum].DescriptionTask, _guiIconGroup);
                        GUI.Label(new Rect(_posLeftY4, 0, _posY4, _posY4),
                            Data.TaskCurrentCharacter[_TaskNum].ImageTask, _guiIconGroup);
                        GUI.Label(new Rect(_posY2, _posY4, _posLeftY2, _posBottomY4),
                            Data.TaskCurrentCharacter[_TaskNum].TextTask, _guiIconGroup);
                        // Leaving resets the selection to the first offer and clears the selected
                        // item.
                        if (GUI.Button(new Rect(0, 0, _posY10, _posY10), _exitBrown,
                            _guiIconGroup))
                        {
                            EffectBip();
                            _taskChoice = false;
                            _PointInf = true;
                            _currentTask = Data.TaskCurrentCharacter[0];
                            _TaskNum = 0;
                            _currentSubject = Data._NoneSubject;
                        }

                        // The accept button appears when at least one offer has a quest kind set.
                        // It calls Methods.AddEmptyTask, GuideTask and TaskAditional, then points
                        // the selection back at the first offer.
                        for (var p = 0; p < Data.TaskCurrentCharacter.Count; p++)
                            if (Data.TaskCurrentCharacter[p].SubjectQuest ||
                                Data.TaskCurrentCharacter[p].KillQuest || Data.TaskCurrentCharacter[p].BalansQuest || Data.TaskCurrentCharacter[p].GuideQuest)
                                if (GUI.Button(new Rect(0, _posBottomY8, _posY3, _posY8), "Принять", _guiEquipment))
                                {
                                    SoundMenu.clip = effectObjective;
                                    SoundMenu.Play();
                                    Methods.AddEmptyTask();
                                    Methods.GuideTask();
                                    Methods.TaskAditional();
                                    _currentTask = Data.TaskCurrentCharacter[0];
                                    _TaskNum = 0;
                                }
                    }

                    // On the cache screen, weight and moves are recomputed first. The heading
                    // reads cache or anomaly from the point type. The item card shows condition
                    // and price for suits and weapons, price for artefacts, other and mutant
                    // items, and damage for grenades.
                    if (_Cache)
                    {
                        CurWeigh();
                        MoveCalc();
                        if (_HelpBool && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                            GUI.Label(new Rect(_posX8, _posBottomY4, Screen.height, _posY8),
                            "Перетаскивайте предметы для перемещения", _ComentsFont);
                        GUI.Label(new Rect(_posX2 + _posY4 + _posY16, _posY2 + _posY8, _posX3, _posY16), "вес экипировки: " + (int)_CurWeigh + " кг",
                            _ComentsFont);
                        GUI.Label(new Rect(_posX2 + _posX4, _posY2 + _posY8 + _posY16, _posY3, _posY16), "max ходов: " + _CalcWeigh, _ComentsFont);
                        GUI.Label(new Rect(_posLeftY4 - _posY32, _posY2 + _posY4, _posY16, _posY16), _Cash128, _ComentsFont);
                        GUI.Label(new Rect(_posLeftY4, _posY2 + _posY4, _posY4, _posY16), "" + Data.CharacterD[CharacterMotion._curCharacter].Cash, _ComentsFont);
                        GUI.Label(new Rect(_posLeftY8, _posY2 + _posY8, _posY8, _posY8), _OverloadMove, _guiIconGroup);
                        if (Data.Points[_CurrentPoint[0]].pointTypes != ConstructorPoints.PointTypes.Anomaly)
                            GUI.Label(new Rect(0, _posX10, _posX3, _posY10), "Тайник", _guiIconGroup);
                        if (Data.Points[_CurrentPoint[0]].pointTypes == ConstructorPoints.PointTypes.Anomaly)
                            GUI.Label(new Rect(0, _posX10, _posX3, _posY10), "Аномалия", _guiIconGroup);
                        GUI.Label(new Rect(0, _posBottomX10 - _posY10, _posX3, _posY10), "Рюкзак", _guiIconGroup);

                        //Инфо о предмете
                        if (!Equipment.BasketGO.activeSelf)
                            if (_currentSubject.NameSubject != "None")
                            {
                                GUI.Label(new Rect(0, _posY3, _posY3, _posY3),
                                    _currentSubject.TextureSubject, _guiIconGroup);
                                if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Suit ||
                                    _currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Weapon)
                                    GUI.Label(new Rect(_posY3, _posY3, _posY3 + _posY3, _posY3),
                                        _currentSubject.NameSubject + ",  Исправность - " + (int) _currentSubject.State + " %. Цена: " +
                                        _currentSubject.CostSubject, _guiIconGroup);
                                if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Artefact ||
                                    _currentSubject.TypeSubj == ConstructorSubject.TypeSubject.OtherSubject ||
                                    _currentSubject.TypeSubj == ConstructorSubject.TypeSubject.MutantsSubject)
                                    GUI.Label(new Rect(_posY3, _posY3, _posY3 + _posY3, _posY3), _currentSubject.NameSubject + ", Цена: " +
                                        _currentSubject.CostSubject,
                                        _guiIconGroup);
                                GUI.Label(new Rect(_posY3 + _posY3 + _posY3, _posY3, _posY3 + _posY5, _posY3), _currentSubject.DescriptionSubject,
                                    _guiIconGroup);
                                if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Grenade)
                                    GUI.Label(new Rect(_posY3, _posY3, _posY3 + _posY3, _posY3),
                                        _currentSubject.NameSubject + ",  Урон - " + (int) _currentSubject.Damage + ". Цена: " +
                                        _currentSubject.CostSubject, _guiIconGroup);
                            }

                        // Leaving the cache hides both the DC and equipment panels and returns to
                        // the point page.
                        if (GUI.Button(new Rect(_posLeftY8, _posY5, _posY10, _posY10), _exitBrown, _guiIconGroup))
                        {
                            SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
                            SoundMenu.Play();
                            _Cache = false;
                            _PointInf = true;
                            Equipment.DCPanel.SetActive(false);
                            Equipment.EquipmentPanel.SetActive(false);
                            _currentSubject = new NoneSub();
                        }
                    }

                    // The exchange screen shows _TradeCost for the selected item rather than its
                    // CostSubject. Quest items get no price line at all.
                    if (_Exchange)
                    {
                        CurWeigh();
                        MoveCalc();
                        if (_HelpBool && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                            GUI.Label(new Rect(_posX8, _posBottomY4, Screen.height, _posY8),
                            "Для торговли, перетаскивайте предметы в слоты рюкзака персонажа или в слоты товаров торговца", _ComentsFont);
                        GUI.Label(new Rect(_posX2 + _posY4 + _posY16, _posY2 + _posY8, _posX3, _posY16), "вес экипировки: " + (int)_CurWeigh + " кг",
                            _ComentsFont);
                        GUI.Label(new Rect(_posX2 + _posX4, _posY2 + _posY8 + _posY16, _posY3, _posY16), "max ходов: " + _CalcWeigh, _ComentsFont);
                        GUI.Label(new Rect(_posLeftY4 - _posY32, _posY2 + _posY4, _posY16, _posY16), _Cash128, _ComentsFont);
                        GUI.Label(new Rect(_posLeftY4, _posY2 + _posY4, _posY4, _posY16), 
                            "" + Data.CharacterD[CharacterMotion._curCharacter].Cash, _ComentsFont);
                        GUI.Label(new Rect(_posLeftY8, _posY2 + _posY8, _posY8, _posY8), _OverloadMove, _guiIconGroup);
                        GUI.Label(new Rect(0, _posX10, _posX3, _posY10),
                            Data.Dealers[Data.Points[_CurrentPoint[0]].DealerInt].NameDealer, _guiIconGroup);

                        //Инфо о предмете
                        if (!Equipment.BasketGO.activeSelf)
                            if (_currentSubject.NameSubject != "None")
                            {
                                GUI.Label(new Rect(0, _posY3, _posY3, _posY3),
                                    _currentSubject.TextureSubject, _guiIconGroup);
                                GUI.Label(new Rect(_posY3 + _posY3 + _posY3, _posY3, _posY3 + _posY5, _posY3),
                                    _currentSubject.DescriptionSubject,
                                    _guiIconGroup);
                                if (_currentSubject.TypeSubj != ConstructorSubject.TypeSubject.QuestSubject)
                                {
                                    // Weapons list condition, range and damage, and suits list
                                    // bullet and radiation protection. Every other type gets just
                                    // the name and price.
                                    if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Weapon)
                                        GUI.Label(new Rect(_posY3, _posY3, _posY3 + _posY3, _posY3), 
                                            _currentSubject.NameSubject + ". Цена: " + _TradeCost + ". Исправность: " +
                                            _currentSubject.State + "%. Дальность: " +
                                            _currentSubject.Range + ". Урон: " + _currentSubject.Damage, _guiIconGroup);
                                    if (_currentSubject.TypeSubj == ConstructorSubject.TypeSubject.Suit)
                                        GUI.Label(new Rect(_posY3, _posY3, _posY3 + _posY3, _posY3), 
                                            _currentSubject.NameSubject + ". Цена: " + _TradeCost + ". Исправность: " +
                                            _currentSubject.State + "%. Пулевая защита: " +
                                            _currentSubject.Protection + ". Радиационная защита: " + _currentSubject.XRayProtection, _guiIconGroup);
                                    if (_currentSubject.TypeSubj != ConstructorSubject.TypeSubject.Suit &&
                                        _currentSubject.TypeSubj != ConstructorSubject.TypeSubject.Weapon)
                                        GUI.Label(new Rect(_posY3, _posY3, _posY3 + _posY3, _posY3),
                                     _currentSubject.NameSubject + ". Цена: " + _TradeCost, _guiIconGroup);
                                }
                            }

                        // The exchange exit also hides CharPanel and ContrAgentBackpackPanel,
                        // besides the DC and equipment panels, because trade layouts may have
                        // shown them.
                        if (GUI.Button(new Rect(_posLeftY8, _posY5, _posY10, _posY10), _exitBrown, _guiIconGroup))
                        {
                            SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
                            SoundMenu.Play();
                            _Exchange = false;
                            _PointInf = true;
                            _currentSubject = Data._NoneSubject;
                            Equipment.CharPanel.SetActive(false);
                            Equipment.ContrAgentBackpackPanel.SetActive(false);
                            Equipment.DCPanel.SetActive(false);
                            Equipment.EquipmentPanel.SetActive(false);

                        }
                    }
                }
        }
    }
}
