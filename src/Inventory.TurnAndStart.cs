/*
 * Runs turn handover and scene start-up for the inventory/HUD component. NextCharacter ends one
 * character's turn and prepares the current one, indexed by CharacterMotion._curCharacter. It
 * recalculates move points from carried weight, then applies hunger, artifact, radiation and
 * bleeding effects to health, and handles death. It also redraws the hex highlights and health
 * bar, gathers the units and points sharing the character's hex, and for characters not under
 * player control picks a new task hex and starts the AI coroutine. Start caches audio sources,
 * screen-relative sizes, fonts and textures, sizes the UI curtains, and runs the same weight, move
 * and hunger calculations once.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public partial class Inventory : MonoBehaviour 
{
	/// <summary>
	/// Works on the character at CharacterMotion._curCharacter, so that index must already point at
	/// the character whose turn begins. It can call itself again after removing a long-dead
	/// companion.
	/// </summary>
	public void NextCharacter()
	{
        _GGActive = false;
        // CurWeigh and MoveCalc run first because _CalcWeigh, copied into the move points next, is
        // read only after them. The hunger code below then lowers that value further.
        CurWeigh();
        MoveCalc();
        CharacterMotion._PointsMove = _CalcWeigh;
        // Only the first point on the character's hex with positive XRay adds to the radiation
        // dose, because of the break.
        for(int p = 0; p< Data.Points.Count;p++)
        {
            if(Data.Points[p].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar&&Data.Points[p].XRay>0)
            {
                Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay += Data.Points[p].XRay;
                break;
            }
        }
        // Cleared every turn so the hunger icon only shows while a threshold below holds.
        _HungerBool = false;
        // Only character 0 loses satiety, one per turn. For example, satiety 10 becomes 9 and
        // falls into the under-10 branch: health drops by 2 and move points are capped at 2.
        if(CharacterMotion._curCharacter == 0)
        {
            Data.CharacterD[CharacterMotion._curCharacter].Satiety -= 1;
            // 20 to 29 only shows the green icon, with no penalty.
            if(Data.CharacterD[CharacterMotion._curCharacter].Satiety < 30 && Data.CharacterD[CharacterMotion._curCharacter].Satiety >= 20)
            {
                _HungerBool = true;
                _HungerIcon = Resources.Load("Sprites/IconGUI/HungerGreen64") as Texture2D;
            }
            // 10 to 19 costs 1 health and 1 move point, but never takes points from 2 or fewer.
            if (Data.CharacterD[CharacterMotion._curCharacter].Satiety < 20 && Data.CharacterD[CharacterMotion._curCharacter].Satiety >= 10)
            {
                Data.CharacterD[CharacterMotion._curCharacter].CurHealth -= 1;
                if (CharacterMotion._PointsMove > 2) CharacterMotion._PointsMove -= 1;
                _HungerBool = true;
                _HungerIcon = Resources.Load("Sprites/IconGUI/HungerYellow64") as Texture2D;
            }
            if (Data.CharacterD[CharacterMotion._curCharacter].Satiety < 10)
            {
                Data.CharacterD[CharacterMotion._curCharacter].CurHealth -= 2;
                if (CharacterMotion._PointsMove > 2) CharacterMotion._PointsMove = 2;
                _HungerBool = true;
                _HungerIcon = Resources.Load("Sprites/IconGUI/HungerRed64") as Texture2D;
            }
            // Runs after the under-10 branch, so at zero or below health is forced to 0 regardless
            // of the 2 already taken.
            if (Data.CharacterD[CharacterMotion._curCharacter].Satiety <= 0) { Data.CharacterD[CharacterMotion._curCharacter].CurHealth = 0; _HungerBool = true; _HungerIcon = Resources.Load("Sprites/IconGUI/HungerRed64") as Texture2D;}
        }
        // Artifact stats are added as they stand, so the sign of each value decides whether it
        // raises or lowers health, bleeding and radiation. Dead characters get nothing.
        if(Data.CharacterD[CharacterMotion._curCharacter].ArtChar.NameSubject != "None"&&Data.CharacterD[CharacterMotion._curCharacter].Life == true)
        {
            Data.CharacterD[CharacterMotion._curCharacter].CurHealth += Data.CharacterD[CharacterMotion._curCharacter].ArtChar.Sanitation;
            Data.CharacterD[CharacterMotion._curCharacter].Bleeding += Data.CharacterD[CharacterMotion._curCharacter].ArtChar.Bleeding;
            Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay += Data.CharacterD[CharacterMotion._curCharacter].ArtChar.XRayProtection;
        }
        CharacterMotion._Turget.transform.transform.position = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.transform.position; 
        // Makes the AI's previously marked hexes fully transparent (alpha 0) before the current
        // hex is tinted cyan at alpha 0.8.
        for(int q = 0; q < II._IINextGex.Count; q++)
        {
            GameObject.Find(II._IINextGex[q].NameGex).GetComponentInChildren<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0f);
        }
        GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).GetComponentInChildren<SpriteRenderer>().color = new Color(0, 1, 1, 0.8f);
        // Radiation and bleeding only ever subtract here, and only when positive. This happens
        // after the artifact bonus, so that bonus can offset them within the same turn.
        if (Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay > 0)Data.CharacterD[CharacterMotion._curCharacter].CurHealth -= Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay;      
        if (Data.CharacterD[CharacterMotion._curCharacter].Bleeding > 0) Data.CharacterD[CharacterMotion._curCharacter].CurHealth -= Data.CharacterD[CharacterMotion._curCharacter].Bleeding;
        // Death is applied once, on the turn health first reaches 0. It swaps texture and sprite,
        // raises sortingOrder to 5 and removes all move points.
        if (Data.CharacterD[CharacterMotion._curCharacter].Life == true && Data.CharacterD[CharacterMotion._curCharacter].CurHealth <= 0) { Data.CharacterD[CharacterMotion._curCharacter].Life = false; Data.CharacterD[CharacterMotion._curCharacter].TextureChar = _textureDethChar; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = _spriteDethChar; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sortingOrder = 5; CharacterMotion._PointsMove = 0; }
        // Keeps dead characters at 0 health so the bar below collapses instead of going negative.
        if (Data.CharacterD[CharacterMotion._curCharacter].Life == false)Data.CharacterD[CharacterMotion._curCharacter].CurHealth = 0;
        // Both the bar's offset and its width scale come from CurHealth / 100, so child 0 of the
        // unit must be the health bar.
        Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.GetChild(0).transform.localPosition = new Vector3((Data.CharacterD[CharacterMotion._curCharacter].CurHealth / 100 - 0.5f)/2,0.5f);
        Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.GetChild(0).transform.localScale = new Vector3(Data.CharacterD[CharacterMotion._curCharacter].CurHealth / 100,0.3f);
        DeadHero();
        // The turn hex and target marker follow the character, and the next step clears the
        // previous move highlights.
        CharacterMotion._TurGex = Data.CharacterD[CharacterMotion._curCharacter].CurGexChar;
        CharacterMotion._Turget.transform.transform.position = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.transform.position;
        for (int r = 0; r < CharacterMotion._NextGex.Count; r++)GameObject.Find(CharacterMotion._NextGex[r].NameGex).GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0f);
		// These lists are rebuilt from scratch below, so they only ever hold data for the current
		// hex.
		CharacterMotion._NextGex.Clear();
		_CurrentCharUnit.Clear();
		_CurrentPoint.Clear();
		CharacterMotion._DistansMove = 0;
		// _CurrentCharUnit holds indices into Data.CharacterD of every character on the turn hex,
		// the current one included.
		for(int s = 0; s<Data.CharacterD.Count; s++){
			if(Data.CharacterD[s].CurGexChar == CharacterMotion._TurGex){_CurrentCharUnit.Add(s);}
		}
		for(int t = 0; t<Data.Points.Count; t++){
			if(Data.Points[t].curGexPoint == CharacterMotion._TurGex){_CurrentPoint.Add(t);}
		}
        // The icon column grows one _posY8 row per unit or point. For example, two characters and
        // one point at 1080 px height give 3 × 135 = 405.
        if (_CurrentCharUnit.Count + _CurrentPoint.Count > 0 && _CurtainIconCharacterU.activeSelf)
        {
            _CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, (_CurrentCharUnit.Count + _CurrentPoint.Count) * _posY8);
        }
        _Range = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range;
        _currentCharacterNumber = CharacterMotion._curCharacter;
        // _curNumb becomes the current character's position within _CurrentCharUnit.
        for (int y = 0; y < _CurrentCharUnit.Count; y++) if (_CurrentCharUnit[y] == _currentCharacterNumber) _curNumb = y;
        if (_CurrentCharUnit.Count > 1 && CharacterMotion._DistansMove < _Range)_fireButton = true; else _fireButton = false;
        if (_currentCharacterNumber == CharacterMotion._curCharacter) _fireButton = false;
		// A dead character's hex loses its highlight, and equipment weight falls back to the
		// weapon's weight.
		if(Data.CharacterD[CharacterMotion._curCharacter].Life == false){
			Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0f);
			_CurWeighEquipment = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.WeightSubject;
			// Character 0 is never removed. Others lie dead for turns while AgeOfDeath counts up.
			// At 5, the unit object and data entry are removed, a replacement is inserted through
			// ChangeCaracter, and the turn restarts with the return stopping this pass.
			if(CharacterMotion._curCharacter != 0){
				if(Data.CharacterD[CharacterMotion._curCharacter].AgeOfDeath >= 5){ChangeCaracter.typeDeathChar = Data.CharacterD[CharacterMotion._curCharacter].TypeChar;Destroy(GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name));Data.CharacterD.Remove(Data.CharacterD[CharacterMotion._curCharacter]);ChangeCaracter.InsertCharacter();NextCharacter();return;}else{CharacterMotion._PointsMove = 0;Data.CharacterD[CharacterMotion._curCharacter].AgeOfDeath += 1;}
			}
		}
        // Only characters not under player control reach the AI coroutine, so player turns stop
        // here.
        if(Data.CharacterD[CharacterMotion._curCharacter].ControlGamer == false)
        {
            // A new task is chosen only once the character stands on its task hex.
            if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar)
            {
                for (int u0 = 0; u0 < Data.Points.Count; u0++)
                {
                    int u = u0;
                    // Checks points in list order, and only the first point whose ControlInt
                    // matches the character's TypeChInt decides. If the character already stands
                    // there, it heads to a random hex from Gexa.GexLib. Otherwise it heads to that
                    // point.
                    if (Data.Points[u].ControlInt == Data.CharacterD[CharacterMotion._curCharacter].TypeChInt)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar == Data.Points[u].curGexPoint)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar = Gexa.GexLib[Random.Range(0, Gexa.GexLib.Count)];
                            break;
                        }
                        else if (Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar != Data.Points[u].curGexPoint)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar = Data.Points[u].curGexPoint;
                            break;
                        }
                    }
                }
            }
            NextCharCoroutine();
        }
    }
	//----Следующий ход
	public void NextCharCoroutine()
	{
		// Starts II.IICharac as a coroutine on this component, so the AI turn runs across frames
		// rather than inside NextCharacter.
		StartCoroutine(II.IICharac());
	}
    /// <summary>
    /// Unity calls this once before the first frame. The GameObject.Find lookups fail with a null
    /// reference if the named objects are missing from the scene.
    /// </summary>
    void Start()
    {
        AudioGame = GameObject.Find("Main Camera").GetComponent<AudioSource>();
        SoundMenu = GameObject.Find("SoundEffect").GetComponent<AudioSource>();
        SoundBG = GameObject.Find("SoundBG").GetComponent<AudioSource>();
        AudioSaveLoad.LoadAudoiTouls();
        effectBip = Resources.Load("Sound/pda/contact_1") as AudioClip; effectBeep = Resources.Load("Sound/pda/beep") as AudioClip; effectOpen = Resources.Load("Sound/Suit/inv_open") as AudioClip; effectClose = Resources.Load("Sound/Suit/inv_close") as AudioClip; effectPaw = Resources.Load("Sound/pda/paw_earth1") as AudioClip; effectNews = Resources.Load("Sound/pda/pda_news") as AudioClip; effectObjective = Resources.Load("Sound/pda/pda_objective") as AudioClip; effectRadioOff = Resources.Load("Sound/pda/contact_4") as AudioClip; effectEmpty = Resources.Load("Sound/weapons/generic_empty") as AudioClip; 
        // Screen.width and Screen.height are ints, so every fraction is truncated. At 1080 px
        // high, _posY8 is 135 and _posY16 is 67.
        _posY = Screen.height; _posY2 = Screen.height / 2;
        _posX2 = Screen.width / 2; _posX2_3 = Screen.width / 3 * 2;
        _posX3 = Screen.width / 3; _posY3 = Screen.height / 3;
        _posX4 = Screen.width/4;
        _posX5 = Screen.width / 5;
        _posY4 = Screen.height / 4;
        _posY5 = Screen.height / 5;  _posY6 = Screen.height / 6; _posY7 = Screen.height / 7; _posY8 = Screen.height / 8; _posY9 = Screen.height / 9;
        _posX8 = Screen.width / 8;_posX9 = Screen.width / 9; _posX10 = Screen.width / 10; _posY10 = Screen.height / 10;
        _posY16 = (Screen.height / 16);
        _posY32 = Screen.height / 32;
        _posX32 = Screen.width / 32;
        _posY64 = Screen.height / 64;_posY96 = Screen.height/96;
        _posY3_8 = _posY8 * 3;
        _posLeftX5 = Screen.width - _posX5;
        _posBottomY4 = Screen.height - _posY4;
        _posBottomY6 = Screen.height - _posY6;
        _posBottomY8 = Screen.height - _posY8;
        _posBottomY3_8 = Screen.height - _posY4 - _posY8;
        _posLeftY2 = Screen.width - _posY2;
        _posLeftY4 = Screen.width - _posY4;
        _posLeftY8 = Screen.width - _posY8;
        _posLeftX8 = Screen.height - _posX8; _posRightX8 = Screen.width - _posX8; _posBottomX8 = Screen.height - (_posX8);
        _posBottomX10 = Screen.height - _posX10;
        _posBottomY16 = Screen.width - (_posY16);
        _posBottomY32 = Screen.width - (_posY32); _posCharTurg = Screen.height - _posY8;
        _iconCharSize = Screen.height - _posY5 - _posY6;
        // Font sizes and colours are set in every scene except the one named "Menu".
        if (Application.loadedLevelName != "Menu")
        {
            _guiEquipment.fontSize = _posY16;_guiIconGroup.fontSize = _posY16 - _posY64;
            _StateCh.fontSize = _posY16 - _posY64;_StateCh.font = Resources.Load("NeoSt") as Font;
            _StateH.fontSize = Screen.height / 24; _StateH.font = Resources.Load("NeoSt") as Font;
            // _RedFont is two thirds of an eighth of the height: (135 / 3) × 2 = 90 at 1080 px.
            _RedFont.fontSize = (_posY8 / 3) * 2; _ComentsFont.wordWrap = true; _ComentsFont.fontSize = Screen.height / 30;
            _ComentsFont.normal.textColor = new Color(0, 1, 1, 1);
            _ComentsFontYellow.fontSize = Screen.height / 30; _ComentsFontYellow.normal.textColor = new Color(0.85f, 0.72f, 0.48f, 0.95f);
        }
		_Equipment = true; _StateCharacter = true;
		// The lists must exist before NextCharacter clears them, and both subject slots start as
		// Data._NoneSubject.
		_CurrentCharUnit = new List<int>(); _CurrentPoint = new List<int>(); _currentSubject = Data._NoneSubject;
        _CurtainIconCharacterU = GameObject.Find("CurtainIconGroup");
        // The icon column starts one row wide and zero high. NextCharacter later sets its height
        // from the units on the hex.
        _CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _posY8);
        _CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 0);
        _CurtainGUIEquipment = GameObject.Find("CurtainGUIEquipment");
        _CurtainGUIEquipment.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _posY3);
        _CurtainGUIEquipment.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, _posY5 + _posY6);
        _CurtainInventory = GameObject.Find("CurtainInventory");
        _CurtainInventory.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width);
        _CurtainInventory.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height);
        _CurtainState = GameObject.Find("CurtainState");
        _CurtainState.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal,_posY4);
        _CurtainState.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, _posY2 + _posY8);

        _StarPoint = Resources.Load("Sprites/IconGroup/Star") as Texture2D;
        _Stay = Resources.Load("Sprites/IconGUI/Stay2") as Texture2D;
        _Run = Resources.Load("Sprites/IconGUI/Go4") as Texture2D;
        _Overload = Resources.Load("Sprites/IconGUI/Overload") as Texture2D; _OverloadMove = Resources.Load("Sprites/IconGUI/OverloadMove") as Texture2D;
        _FireTurI = Resources.Load("Sprites/IconGUI/FireTur1") as Texture2D;
        _CharInf = Resources.Load("Sprites/IconGUI/CharInf64") as Texture2D;
        _CurCharIcon = Resources.Load("Sprites/IconGUI/CurCharBGBlue") as Texture2D;_CurCharGreen = Resources.Load("Sprites/IconGUI/CurCharBGGreen") as Texture2D;
        _CurCharRed = Resources.Load("Sprites/IconGUI/CurCharBGRed") as Texture2D; _CurCharY = Resources.Load("Sprites/IconGUI/CurCharBGY") as Texture2D; _curInventory = Resources.Load("Sprites/IconGUI/InvBut") as Texture2D;
        _CompleteMove = Resources.Load("Sprites/IconGUI/CompleteMove") as Texture2D;
        _textureDethChar = Resources.Load("Sprites/IconGroup/Dchar0") as Texture2D;
        _bgIconChar = Resources.Load("Sprites/IconGUI/bgIconChar") as Texture2D;
        _bleeding = Resources.Load("Sprites/IconGUI/blood") as Texture2D;
        _xRayDisease = Resources.Load("Sprites/IconGUI/xRay") as Texture2D;
        _cartridges = Resources.Load("Sprites/IconGUI/Cartridges") as Texture2D;
        _Imagetouls = Resources.Load("Sprites/IconGUI/Touls") as Texture2D; _sizeMap = Resources.Load("Sprites/IconGUI/size64") as Texture2D;
        _minus = Resources.Load("Sprites/IconGUI/minus64") as Texture2D; _plus = Resources.Load("Sprites/IconGUI/plus64") as Texture2D; _mute = Resources.Load("Sprites/IconGUI/mute64") as Texture2D;
        _muteOff = Resources.Load("Sprites/IconGUI/muteOff64") as Texture2D; _exit = Resources.Load("Sprites/IconGUI/Exit64") as Texture2D; _exitBrown = Resources.Load("Sprites/IconGUI/Quit1") as Texture2D;
        _queue = Resources.Load("Sprites/IconGUI/queue00") as Texture2D; _up = Resources.Load("Sprites/IconGUI/Up64") as Texture2D; _down = Resources.Load("Sprites/IconGUI/Down64") as Texture2D;
        _diplomacyIcon = Resources.Load("Sprites/IconGUI/Diplomacy") as Texture2D;
        _BGdiplomacy = Resources.Load("Sprites/IconGUI/CurChar0") as Texture2D;
        _Task = Resources.Load("Sprites/IconGUI/Tasks0") as Texture2D; _TaskBrown = Resources.Load("Sprites/IconGUI/TaskBackGr") as Texture2D; _Ok = Resources.Load("Sprites/IconGUI/Use") as Texture2D;
		_Stock =  Resources.Load("Sprites/IconGUI/Stock96") as Texture2D;_DirectGroup = Resources.Load("Sprites/IconGUI/Direct") as Texture2D;
		// Twelve slots are filled, so groupsIcon needs at least 12 elements, or an
		// IndexOutOfRangeException stops Start here.
		groupsIcon[0] = Resources.Load("Sprites/IconGroup/GasMask64A") as Texture2D;
		groupsIcon[1] = Resources.Load("Sprites/IconGroup/StalkerIcon64") as Texture2D;
		groupsIcon[2] = Resources.Load("Sprites/IconGroup/Bandit64C") as Texture2D;
		groupsIcon[3] = Resources.Load("Sprites/IconGroup/Army64") as Texture2D;
		groupsIcon[4] = Resources.Load("Sprites/IconGroup/Dolg64") as Texture2D;
		groupsIcon[5] = Resources.Load("Sprites/IconGroup/Mercenaries64") as Texture2D;
		groupsIcon[6] = Resources.Load("Sprites/IconGroup/Freedom64new") as Texture2D;
		groupsIcon[7] = Resources.Load("Sprites/IconGroup/ClearSky64A") as Texture2D;
		groupsIcon[8] = Resources.Load("Sprites/IconGroup/Monolith64Var") as Texture2D;
		groupsIcon[9] = Resources.Load("Sprites/IconGroup/PseudoDog64_00") as Texture2D;
		groupsIcon[10] = Resources.Load("Sprites/IconGroup/Zomby64") as Texture2D;
		groupsIcon[11] = Resources.Load("Sprites/IconGroup/Ecolog64") as Texture2D;
        // The death sprite is cached for both the turn code's death swap and the reload pass
        // below.
        _spriteDethChar = Resources.Load<Sprite>("Sprites/IconGroup/Dchar0") as Sprite;
        _TableSellRed = Resources.Load("Sprites/OtherSprite/RedI") as Texture2D;
        _TableSellGreen = Resources.Load("Sprites/OtherSprite/GreenI") as Texture2D;
        _TableSellYellow = Resources.Load("Sprites/OtherSprite/YellowI") as Texture2D;
        _Slot = Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
        _Present = Resources.Load("Sprites/IconGUI/Present") as Texture2D; _HelpButton = Resources.Load("Sprites/IconGUI/Help64V") as Texture2D;
        _TurL = Resources.Load("Sprites/IconGUI/TurL") as Texture2D; _TurR = Resources.Load("Sprites/IconGUI/TurR") as Texture2D; _TurUp = Resources.Load("Sprites/IconGUI/TurUp") as Texture2D; _TurDown = Resources.Load("Sprites/IconGUI/TurDown") as Texture2D;
        _HelpOff = Resources.Load("Sprites/IconGUI/Help64Off") as Texture2D; _HungerYellow = Resources.Load("Sprites/IconGUI/HungerYellow64") as Texture2D;
        _UsingButton = Resources.Load("Sprites/IconGUI/Using") as Texture2D;
        _Cash128 = Resources.Load("Sprites/IconGUI/cash128") as  Texture2D;
        _repairs96 = Resources.Load("Sprites/IconGUI/repairs96") as Texture2D;
        _Fire = GameObject.Find("Fire");
        _CurtainIconCharacterU.SetActive(true);
        _CurtainState.SetActive(true);
        // The inventory curtain starts hidden and the equipment, icon and state curtains visible.
        // Only the special task case below changes this.
        _CurtainInventory.SetActive(false);
        _touls = false;
		_Equipment = true;
		_CurtainGUIEquipment.SetActive(true);
		_CurtainIconCharacterU.SetActive(true);
		_CurtainState.SetActive(true);
		_CurtainInventory.SetActive(false);
        _QuestSubject = Data._NoneSubject;
         // The camera zoom is taken from DataManager.sizeMap when the scene opens.
         GameObject.Find("Main Camera").GetComponent<Camera>().orthographicSize = DataManager.sizeMap;
		// Everything below indexes Data.CharacterD, including character 0, so it is skipped when
		// the list is empty.
		if(Data.CharacterD.Count > 0){
            // Characters already dead when the scene opens are redrawn with the death sprite and
            // sorting order that NextCharacter gives on death.
            foreach(ConstructorChar C in Data.CharacterD) if (C.Life == false) { C.CharUnits.GetComponent<SpriteRenderer>().sprite = _spriteDethChar; C.CharUnits.GetComponent<SpriteRenderer>().sortingOrder = 5; }
			if(Data.TaskAll.Count > 1){
				_TaskNum = 1;
			}
			// For one named task in one level, the inventory curtain opens in task-text mode on
			// task 0 with the news sound, instead of the equipment view.
			if(Data.TaskAll.Count > 1 && Data.TaskAll[1].NameTask == "Старый скряга" && Application.loadedLevelName == "Kordon"){
				_TaskNum = 0;
				_Equipment = false;
				_CurtainInventory.SetActive(true);
				_CurtainGUIEquipment.SetActive(false);
				_taskText = true;
				SoundMenu.clip = effectNews;
				SoundMenu.Play();
			}
			// Computes weight, move points, hunger state and weapon range for the current
			// character, as at the start of a turn.
			SelectTask();
			CurWeigh();
			MoveCalc();
			HungerTest();
			_Range = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range;
			// Starts at 1, so character 0 keeps control. Other player-controlled characters whose
			// TypeChInt differs from character 0's lose it.
			for(int g = 1; g < Data.CharacterD.Count; g++){
				if(Data.CharacterD[g].ControlGamer == true && Data.CharacterD[g].TypeChInt != Data.CharacterD[0].TypeChInt)Data.CharacterD[g].ControlGamer = false;
			}
			// Runs after the loop above, so the target of the named task regains player control
			// even when its type differs. It applies only if the character at NumberTurgetInData
			// still carries the recorded name, and only the first such task counts.
			for(int l = 0; l<Data.TaskAll.Count; l++){
				if(Data.TaskAll[l].NameTask == "Проводник" && Data.CharacterD[Data.TaskAll[l].NumberTurgetInData].CharUnits.name == Data.TaskAll[l].KillCharacterName){Data.CharacterD[Data.TaskAll[l].NumberTurgetInData].ControlGamer = true;break;}
			}
		}
	}
}
