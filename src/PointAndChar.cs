using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// OnPointerDown runs when a pointer goes down on this object's UI. The object's own children, not
/// any field, say which entry was pressed, so the object needs a RawImage and a Text somewhere
/// below it; without them the texture and text reads throw.
/// </summary>
public class PointAndChar : MonoBehaviour, IPointerDownHandler  
{
	/// <summary>
	/// Screen position where the attack branch places the rebuilt PointInform popup. This class
	/// only reads it, so it has to be set before an attack entry is pressed.
	/// </summary>
	public static Vector2 PlaseButtonFire;
	/// <summary>
	/// Map name used in task route labels. NavigationTask copies the task's MapName here and
	/// RenameMap swaps a known internal name for its display name in place, so the field keeps the
	/// last task's value between calls.
	/// </summary>
	public static string MapNameForButton;
	
	/// <summary>
	/// Branches are tested top to bottom and most of them return, so their order decides which
	/// action a press triggers. The point, character-row, task, reload and compass checks at the
	/// end do not return; the character-row check excludes the other four. Labels are compared
	/// exactly, so a label changed in a builder below must also change here.
	/// </summary>
	public void OnPointerDown(PointerEventData eventData)
	{
		// Removes the highlight and action sub-panel from the previous press, so at most one row
		// is highlighted and one sub-panel is open. The row branches below build new ones and rely
		// on this having run first.
		if(CharacterMotion.BGofPointAndChar != null)
		{
			Destroy (CharacterMotion.BGofPointAndChar);
		}
		if(CharacterMotion.ActPointAndChar != null)
		{
			Destroy (CharacterMotion.ActPointAndChar);
		}
		
		// Teleport entry, recognised by its icon. PointAct loads it from
		// Sprites/IconGUI/OverloadMove, and a texture loaded through Resources carries its asset
		// name, which is the name compared here.
		if(transform.GetComponentInChildren<RawImage>().texture.name == "OverloadMove")
		{
			// The save name is set to AutoSave and _PointInf cleared before either save call runs.
			SaveLoad.SaveName = "AutoSave";
			Inventory._PointInf = false;
			SaveLoad.SaveInJSON();
			SaveLoad.SaveTelport();
			// The scene comes from the Teleport field of the first selected point, so
			// _CurrentPoint must hold at least one index here. The return keeps every later branch
			// from running on this press.
			SceneManager. LoadScene (Data.Points[Inventory._CurrentPoint[0]].Teleport);
			return;
		}
		else if(transform.GetComponentInChildren<RawImage>().texture.name == "Move2x")
		{
			SaveLoad.SaveName = "AutoSave";
			Inventory._PointInf = false;
			// Move an allied squad member along. The game only looks for one when more than one
			// unit is selected and the character list has more than 15 entries. Index 0 is skipped
			// in the loop, and only the first ally found goes, as in the IMGUI action.
			if(Inventory._CurrentCharUnit.Count > 1 && Data.CharacterD.Count > 15)
			{
				for(int p = 0; p < Inventory._CurrentCharUnit.Count; p++)
				{
					if(Inventory._CurrentCharUnit[p] != 0 && Data.CharacterD[Inventory._CurrentCharUnit[p]].ControlGamer)
					{
						Inventory.UnionCharacter = Data.CharacterD[Inventory._CurrentCharUnit[p]];
						// The ally is copied into Inventory.UnionCharacter before RemoveAt takes
						// it out of CharacterD and moves every later entry down by one index.
						Data.CharacterD.RemoveAt(Inventory._CurrentCharUnit[p]);
						break;
					}
				}
			}
			// State is saved after the ally has left CharacterD, and the teleport data is written
			// with SaveTelportWihtUnion instead of SaveTelport; apart from the ally search this is
			// the only difference from the plain teleport branch.
			SaveLoad.SaveInJSON();
			SaveLoad.SaveTelportWihtUnion();
			SceneManager. LoadScene (Data.Points[Inventory._CurrentPoint[0]].Teleport);
			return;
		}
		else if(transform.GetComponentInChildren<Text>().text == "Торговать" || transform.GetComponentInChildren<Text>().text == "Обыскать")
		{
			CharacterAct();
			return;
		}
		else if(transform.GetComponentInChildren<Text>().text == "Экипировка")
		{
			BackpackAct();
			return;
		}
		else if(transform.GetComponentInChildren<Text>().text == "Исследовать аномалию" || transform.GetComponentInChildren<Text>().text == "Найден артефакт")
		{
			if(Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == CharacterMotion._TurGex)
			{
				if(CharacterMotion.PointInform != null)
				{
					CharacterMotion.PointInform.SetActive(false);
				}
				// The sound and TaskAditional run before the view switches. The curtain set used
				// here, equipment, unit icons and state hidden and inventory shown, is the same
				// one CharacterAct and BackpackAct use.
				Inventory.EffectBip();
				Methods.TaskAditional();
				Inventory._Equipment = false;
				Inventory._PointInformation = true;
				Inventory._CurtainGUIEquipment.SetActive(false);
				Inventory._CurtainIconCharacterU.SetActive(false);
				Inventory._CurtainState.SetActive(false);
				Inventory._CurtainInventory.SetActive(true);
				Inventory._currentSubject = Data._NoneSubject;
				// _Cache and the DC panel are what set this view apart from trade: the character
				// panel and contragent backpack are hidden, and RefreshDCPanel fills the DC panel
				// after it has been made active.
				Inventory._Cache = true;
				Equipment.EquipmentPanel.SetActive(true);
				Equipment.CharPanel.SetActive(false);
				Equipment.ContrAgentBackpackPanel.SetActive(false);
				Equipment.DCPanel.SetActive(true);
				Equipment.RefreshDCPanel();
			}
			return;
		}
		else if (transform.GetComponentInChildren<Text>().text == "Осмотреть")
		{
			if(CharacterMotion.PointInform != null)
			{
				CharacterMotion.PointInform.SetActive(false);
			}
			Inventory.EffectBip();
			Methods.TaskAditional();
			Inventory._Equipment = false;
			Inventory._PointInformation = true;
			Inventory._PointInf = true;
			Inventory._CurtainGUIEquipment.SetActive(false);
			Inventory._CurtainIconCharacterU.SetActive(false);
			Inventory._CurtainState.SetActive(false);
			Inventory._CurtainInventory.SetActive(true);
			Inventory._currentSubject = Data._NoneSubject;
			return;
		}
		else if (transform.GetComponentInChildren<Text>().text == "Идти")
		{
			Inventory._GGActive = true;
			Inventory._CurrentCharUnit.Clear();
			Inventory._CurrentPoint.Clear();
			// SetSizeWithCurrentAnchors with 0 collapses the curtain vertically; any later code
			// that shows the curtain again has to give it a height first.
			Inventory._CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 0f);
			return;
		} 
		// Grenade entries from GrenadeButtonDraw. Destroy only removes the object after the
		// current frame's update, so the lines after it still run. The grenade name goes into the
		// static CurrentGrenadeName before ShotFireGrenade is called on the component of the
		// object named Data.
		if (transform.GetComponentInChildren<Text>().text == "Использовать Ф1")
		{
			Destroy (gameObject);
			GrenadeUse.CurrentGrenadeName = "Ф1";
			GameObject.Find("Data").GetComponent<GrenadeUse>().ShotFireGrenade();
			return;
		}
		if (transform.GetComponentInChildren<Text>().text == "Использовать РГД-5")
		{
			Destroy (gameObject);
			GrenadeUse.CurrentGrenadeName = "РГД-5";
			GameObject.Find("Data").GetComponent<GrenadeUse>().ShotFireGrenade();
			return;
		}
		// The launcher fires the first backpack item of Grenade type whose TypeGren equals the
		// weapon's, the same rule GrenadeButtonDraw used to show the entry. If nothing matches
		// now, the entry is still destroyed and nothing is fired.
		if (transform.GetComponentInChildren<Text>().text == "Использовать гранатомет")
		{
			Destroy (gameObject);
			for(int q = 0; q < Data.CharacterD[CharacterMotion._curCharacter].CharBackpack.Length; q++)
			{
				if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[q].TypeSubj == ConstructorSubject.TypeSubject.Grenade &&
				   Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[q].TypeGren == Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.TypeGren)
				{
					GrenadeUse.CurrentGrenadeName = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[q].NameSubject;
					GameObject.Find("Data").GetComponent<GrenadeUse>().ShotFireGrenade();
					break;
				}
			}
			return;
		}
		// Attack entry. ShotFire runs first, then the popup is destroyed and built again, so the
		// point, life and magazine checks below see the state after the shot.
		if (transform.GetComponentInChildren<Text>().text == "Атаковать") //Attac Button 
		{
			GameObject.Find("Data").GetComponent<Inventory>().ShotFire();
			Destroy (CharacterMotion.PointInform);
			// A new popup with another attack entry is built only while no move is active, firing
			// is allowed, points remain, the acting character is player-controlled and alive, a
			// unit is selected and the selected character is alive. If any of these fails while
			// points remain, the popup stays destroyed.
			if(Inventory._GGActive == false && Inventory._fireButton == true && CharacterMotion._PointsMove > 0 && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer && Data.CharacterD[CharacterMotion._curCharacter].Life
			   && Inventory._CurrentCharUnit.Count > 0 && Data.CharacterD[Inventory._currentCharacterNumber].Life)
			{
				CharacterMotion.PointInform = (GameObject)Instantiate(Resources.Load("Prefabs/PointInformation"));
				CharacterMotion.PointInform.transform.SetParent(GameObject.Find("Canvas").transform);
				// Sizes are integer divisions of Screen.height before they become floats: at 1080
				// pixels a cell is 360 by 108 and the grid is 360 wide, while at 1000 pixels 1000
				// / 3 truncates to 333.
				CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
				CharacterMotion.PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 3);
				// The popup is placed at PlaseButtonFire in world space after it has been parented
				// to the Canvas.
				CharacterMotion.PointInform.transform.position = PlaseButtonFire;
				// Every entry follows one pattern: a PointInfChild whose RawImage icon is sized
				// Screen.height / 9 square, 120 pixels at 1080, and a NameChild text parented to
				// that icon and shifted Screen.height / 5 to its right. PanelInfChild and
				// NameChild are overwritten by each entry, so each step works on the entry just
				// made.
				CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
				CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
				// Characters with TypeChInt 9 or 10 show the shared _FireTurI icon rather than
				// their weapon's FireButton texture; ButtonFire makes the same choice.
				if(Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 9 || Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 10)
				{
					CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Inventory._FireTurI;
				}
				else
				{
					CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.FireButton;
				}
				CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
				CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
				CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
				CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
				// _DistansMove comes from the last TraceRoute. Below _Range the entry keeps the
				// attack label; at or beyond it the icon becomes a red Quit64 and the label an
				// out-of-range message, so a press on it no longer matches the attack branch.
				if(CharacterMotion._DistansMove < Inventory._Range)
				{
					CharacterMotion.NameChild.GetComponent<Text>().text = "Атаковать";
				}
				else
				{
					CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().color = new Color(0.75f, 0f, 0f, 1f);
					CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = (Texture)Resources.Load("Sprites/IconGUI/Quit64");
					CharacterMotion.NameChild.GetComponent<Text>().text = "Цель вне зоны выстрела";
					CharacterMotion.NameChild.GetComponent<Text>().color = new Color(0.85f, 0f, 0f, 0.9f);
				}
				CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
				CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
				CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
				
				// Reload is offered when at most half the magazine is left: with
				// CartridgeInMagazineFull 30, 15 cartridges give 30 <= 30 and show the entry,
				// while 16 give 32 and hide it. ButtonRecharge uses the same test.
				if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge * 2 <= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgeInMagazineFull && CharacterMotion._PointsMove > 0)
				{
					CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
					CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
					CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgesImage;
					CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
					CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
					// SetNativeSize resizes the icon to the texture's own pixel size, replacing
					// the Screen.height / 9 size set just before.
					CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().SetNativeSize();
					CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
					CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
					CharacterMotion.NameChild.GetComponent<Text>().text = "Перезарядить оружие";
					// A cartridge image named Slot128 gets a different label, so pressing that
					// entry does not reach the reload branch and II.Recharge.
					if(CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture.name == "Slot128")
					{
						CharacterMotion.NameChild.GetComponent<Text>().text = "Нет оружия";
					}
					CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
					CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
					CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
				}
				// Grid size and left padding are set on the popup after all its entries exist.
				// This popup is padded by _posY4, while the sub-panel builders use _posX32.
				CharacterMotion.PointInform.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
				CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posY4;
			}
			// Kept apart from the check above, which needs points left; with zero points the popup
			// is built again holding only the end-turn entry.
			if(CharacterMotion._PointsMove == 0)
			{
				CharacterMotion.PointInform = (GameObject)Instantiate(Resources.Load("Prefabs/PointInformation"));
				CharacterMotion.PointInform.transform.SetParent(GameObject.Find("Canvas").transform);
				CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
				CharacterMotion.PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 3);
				CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posY4;
				CharacterMotion.PointInform.transform.position = PlaseButtonFire;
				CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
				CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
				CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Inventory._CompleteMove;
				CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
				CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
				CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
				CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
				// The _CompleteMove texture set above is replaced by the CompleteMoveWhite asset
				// and tinted red. That asset name is what the end-turn branch matches, so pressing
				// this entry ends the turn.
				CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/CompleteMoveWhite");
				CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().color = new Color(0.85f, 0f, 0f, 0.9f);
				CharacterMotion.NameChild.GetComponent<Text>().color = new Color(0.85f, 0f, 0f, 0.9f);
				CharacterMotion.NameChild.GetComponent<Text>().text = "Очки хода закончились. Завершите ход.";
				CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
				CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
				CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 12);
				CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
			}
			return;
		}
		else if(transform.GetComponentInChildren<Text>().text == "Завершить ход" || transform.GetComponentInChildren<RawImage>().texture.name == "CompleteMoveWhite")
		{
			Inventory.EffectBip();
			GameObject.Find("Data").GetComponent<Inventory>().CompleteMove();
			return;
		}
		else if (transform.GetComponentInChildren<RawImage>().texture.name == "Star")
		{
			CharacterMotion.BGofPointAndChar = (GameObject)Instantiate(Resources.Load("Prefabs/BGofPointAndChar"));
			CharacterMotion.BGofPointAndChar.transform.SetParent(gameObject.transform, false);
			CharacterMotion.BGofPointAndChar.GetComponent<Image>().color = new Color(0.2f, 0.7f, 0.8f, 0.4f);
			CharacterMotion.ActPointAndChar = (GameObject)Instantiate(Resources.Load("Prefabs/PointInformation"));
			CharacterMotion.ActPointAndChar.transform.SetParent(gameObject.transform, false);
			// The sub-panel is parented without keeping its world position and then moved
			// Screen.height / 10 to the right, 108 pixels at 1080.
			CharacterMotion.ActPointAndChar.transform.localPosition = new Vector2(Screen.height / 10, 0);
			// These resize the main popup's grid, not the new sub-panel's; the sub-panel's grid is
			// sized by the builder that fills it.
			CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
			CharacterMotion.PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 3);
			PointAct();
		}
		// Any entry that is not a point, task, route, reload or artifact is treated as a character
		// row. The row's first text child holds the unit name, which is matched against
		// CharUnits.name to find the character.
		if (transform.GetComponentInChildren<RawImage>().texture.name != "Star" && transform.GetComponentInChildren<RawImage>().texture.name != "Tasks0" && transform.GetComponentInChildren<RawImage>().texture.name != "compass" &&
		    transform.GetComponentInChildren<Text>().text != "Перезарядить оружие" && transform.GetComponentInChildren<Text>().text != "Найден артефакт")
		{
			CharacterMotion.BGofPointAndChar = (GameObject)Instantiate(Resources.Load("Prefabs/BGofPointAndChar"));
			CharacterMotion.BGofPointAndChar.transform.SetParent(gameObject.transform, false);
			CharacterMotion.BGofPointAndChar.GetComponent<Image>().color = new Color(0.2f, 0.7f, 0.8f, 0.4f);
			CharacterMotion.ActPointAndChar = (GameObject)Instantiate(Resources.Load("Prefabs/PointInformation"));
			CharacterMotion.ActPointAndChar.transform.SetParent(gameObject.transform, false);
			CharacterMotion.ActPointAndChar.transform.localPosition = new Vector2(Screen.height / 10, 0);
			CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
			CharacterMotion.PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 3);
			// Scans every selected unit and keeps the last one whose CharUnits.name equals the row
			// label. If none matches, _currentCharacterNumber and _curNumb keep their previous
			// values. _curNumb is the position in _CurrentCharUnit that ButtonFire reads.
			for(int r = 0; r < Inventory._CurrentCharUnit.Count; r++)
			{
				if(Data.CharacterD[Inventory._CurrentCharUnit[r]].CharUnits.name == transform.gameObject.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text)
				{
					Inventory._currentCharacterNumber = Inventory._CurrentCharUnit[r];
					Inventory._curNumb = r;
				}
			}
			// A player-controlled character gets only the equipment or trade entry from
			// ButtonBackpack; any other gets the trade entry and the attack entry, and ButtonFire
			// adds grenade entries after it.
			if(Data.CharacterD[Inventory._currentCharacterNumber].ControlGamer)
			{
				ButtonBackpack();
			}
			if(Data.CharacterD[Inventory._currentCharacterNumber].ControlGamer == false)
			{
				ButtonCharacterTrade();
				ButtonFire();
			}
		}
        // Task row, recognised by the Tasks0 icon that CurrentTask gives it; NavigationTask adds
        // the route entry to the new sub-panel.
        if (transform.GetComponentInChildren<RawImage>().texture.name == "Tasks0")
		{
			CharacterMotion.BGofPointAndChar = (GameObject)Instantiate(Resources.Load("Prefabs/BGofPointAndChar"));
			CharacterMotion.BGofPointAndChar.transform.SetParent(gameObject.transform, false);
			CharacterMotion.BGofPointAndChar.GetComponent<Image>().color = new Color(0.2f, 0.7f, 0.8f, 0.4f);
			CharacterMotion.ActPointAndChar = (GameObject)Instantiate(Resources.Load("Prefabs/PointInformation"));
			CharacterMotion.ActPointAndChar.transform.SetParent(gameObject.transform, false);
			CharacterMotion.ActPointAndChar.transform.localPosition = new Vector2(Screen.height / 10, 0);
			CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
			CharacterMotion.PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 3);
			NavigationTask();
			
		}
		// Reload entry, matched by label. The entry destroys itself after II.Recharge is called.
		if(transform.GetComponentInChildren<Text>().text == "Перезарядить оружие")
		{
			II.Recharge();
			Destroy (gameObject);
		} 
		// Route entry from NavigationTask. For kill, balance, subject or guide tasks the entry is
		// only removed; for any other task NavigationTaskPoint traces the route to the task's
		// point.
		if(transform.GetComponentInChildren<RawImage>().texture.name == "compass")
		{
			if(Data.TaskAll[Inventory._TaskNum].KillQuest || Data.TaskAll[Inventory._TaskNum].BalansQuest || Data.TaskAll[Inventory._TaskNum].SubjectQuest || Data.TaskAll[Inventory._TaskNum].GuideQuest)
			{
				Destroy (gameObject);
			}
			else
			{
				NavigationTaskPoint();
			}
		}
    }
	
	//Point_Info
	public static void ButtonMoveToPoint()
	{
		// Adds the go entry to the main popup, not to a sub-panel, only while the acting character
		// is off the target hex _TurGex and has points left. PointInform must already exist, since
		// the entry is parented to its first child.
		if(Data.CharacterD[CharacterMotion._curCharacter].CurGexChar != CharacterMotion._TurGex && CharacterMotion._PointsMove > 0)
		{
			CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
			CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
			CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Inventory._Run;
			CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
			CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
			CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
			CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
			CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
			CharacterMotion.NameChild.GetComponent<Text>().text = "Идти";
			CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
			CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
		}
	}
	
	/// <summary>
	/// Adds the reload entry to the main popup under the same half-magazine and points rule as the
	/// attack branch; otherwise it adds nothing.
	/// </summary>
	public static void ButtonRecharge()
	{
		if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge * 2 <= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgeInMagazineFull && CharacterMotion._PointsMove > 0)
		{
			CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
			CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
			CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgesImage;
			CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
			CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
			CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
			CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().SetNativeSize();
			CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
			CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
			CharacterMotion.NameChild.GetComponent<Text>().text = "Перезарядить оружие";
			if(CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture.name == "Slot128")
			{
				CharacterMotion.NameChild.GetComponent<Text>().text = "Нет оружия";
			}
			CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
			CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
		}
	}
	
	/// <summary>
	/// Always adds one end-turn entry to the main popup. With points left it carries the end-turn
	/// label; with none it gets the red CompleteMoveWhite icon and a message, and OnPointerDown
	/// treats that icon as end turn too. The label height is fixed at Screen.height / 12, 90 pixels
	/// at 1080.
	/// </summary>
	public static void ButtonActCompliteMove()
	{
		CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
		CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
		CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Inventory._CompleteMove;
		CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
		CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
		CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
		CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
		CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
		if(CharacterMotion._PointsMove > 0)
		{
			CharacterMotion.NameChild.GetComponent<Text>().text = "Завершить ход";
		}
		else
		{
			CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/CompleteMoveWhite");
			CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().color = new Color(0.85f, 0f, 0f, 0.9f);
			CharacterMotion.NameChild.GetComponent<Text>().color = new Color(0.85f, 0f, 0f, 0.9f);
			CharacterMotion.NameChild.GetComponent<Text>().text = "Очки хода закончились. Завершите ход.";
		}
		CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
		CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
		CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 12);
	}
	
	/// <summary>
	/// Adds the attack entry to the sub-panel of a row that is not player-controlled, only while
	/// points remain and the selected character is alive. When either fails, neither the attack
	/// entry nor any grenade entry appears.
	/// </summary>
	public static void ButtonFire()
	{
		if(CharacterMotion._PointsMove > 0 && Data.CharacterD[Inventory._currentCharacterNumber].Life)
		{
			CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
			// Parented to ActPointAndChar's first child, so the sub-panel must already exist;
			// OnPointerDown builds it just before calling this.
			CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
			if(Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 9 || Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 10)
			{
				CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Inventory._FireTurI;
			}
			else
			{
				CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.FireButton;
			}
			CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
			CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
			CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
			CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
			CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
			if(CharacterMotion._DistansMove < Inventory._Range)
			{
				CharacterMotion.NameChild.GetComponent<Text>().text = "Атаковать";
			}
			else
			{
				CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().color = new Color(0.75f, 0f, 0f, 1f);
				CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = (Texture)Resources.Load("Sprites/IconGUI/Quit64");
				CharacterMotion.NameChild.GetComponent<Text>().text = "Цель вне зоны выстрела";
				CharacterMotion.NameChild.GetComponent<Text>().color = new Color(0.85f, 0f, 0f, 0.9f);
			}
			// When the acting character and the selected unit share a TypeChInt, the label is
			// replaced after the range check, so this message wins over both the attack and the
			// out-of-range labels and the entry no longer matches the attack branch. The unit is
			// read through _curNumb, set by the row match in OnPointerDown.
			if(Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == Data.CharacterD[Inventory._CurrentCharUnit[Inventory._curNumb]].TypeChInt)
			{
				CharacterMotion.NameChild.GetComponent<Text>().text = "Дружественный персонаж, атаковать нельзя";
				CharacterMotion.NameChild.GetComponent<Text>().color = new Color(0.85f, 0f, 0f, 0.9f);
			}
			CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
			CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
			CharacterMotion.ActPointAndChar.transform.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
			CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
			// GrenadeButtonDraw is only reached from here, so grenade entries appear only beside
			// an attack entry.
			GrenadeButtonDraw();
		}
	}
	
	/// <summary>
	/// Fills a point row's sub-panel. When the first selected point lies on the acting character's
	/// hex, compared by ID, it offers inspect, anomaly research, teleport and teleport with an ally
	/// as their conditions allow; from any other hex it offers only the binoculars inspect.
	/// </summary>
	public static void PointAct()
	{
		if(Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID)
		{
			CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
			CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
			CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/Join96");
			CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
			CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
			CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
			CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
			CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
			CharacterMotion.NameChild.GetComponent<Text>().text = "Осмотреть";
			CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
			CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
			// Anomaly research needs an Anomaly point and a detector whose NameSubject is not
			// "None". The entry's icon is the detector's own texture, and pressing it runs the
			// anomaly branch of OnPointerDown.
			if(Data.Points[Inventory._CurrentPoint[0]].pointTypes == ConstructorPoints.PointTypes.Anomaly && Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.NameSubject != "None")
			{
				CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
				CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
				CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.TextureSubject;
				CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
				CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
				CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
				CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
				CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
				CharacterMotion.NameChild.GetComponent<Text>().text = "Исследовать аномалию";
				CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
				CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
			}
			// Teleport entries are built only for character index 0, and only at points whose
			// TeleportName is not "None".
			if(Data.Points[Inventory._CurrentPoint[0]].TeleportName != "None" && CharacterMotion._curCharacter == 0)
			{
				CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
				CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
				CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/OverloadMove");
				CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
				CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
				CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
				CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
				CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
				// TeleportName is appended directly to the label. The press is matched by the
				// OverloadMove icon, not by this text, so the name may be anything.
				CharacterMotion.NameChild.GetComponent<Text>().text = "Перейти" + Data.Points[Inventory._CurrentPoint[0]].TeleportName;
				CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
				CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
				// Same condition and search as the Move2x branch in OnPointerDown, so with
				// unchanged state this entry appears exactly when that branch would find an ally;
				// break keeps it to a single entry.
				if(Inventory._CurrentCharUnit.Count > 1 && Data.CharacterD.Count > 15)
				{
					for(int p = 0; p < Inventory._CurrentCharUnit.Count; p++)
					{
						if(Inventory._CurrentCharUnit[p] != 0 && Data.CharacterD[Inventory._CurrentCharUnit[p]].ControlGamer)
						{
							CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
							CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
							CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/Move2x");
							CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
							CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
							CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
							CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
							CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
							CharacterMotion.NameChild.GetComponent<Text>().text = "Перейти с союзником";
							CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
							CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
							break;
						}
					}
				}
			}
			CharacterMotion.ActPointAndChar.transform.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
			CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
		}
		else
		{
			// From another hex the inspect entry uses the binoculars icon. Its label is the same,
			// so pressing it opens the same inspect view.
			CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
			CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
			CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/binoculars");
			CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
			CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
			CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
			CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
			CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
			CharacterMotion.NameChild.GetComponent<Text>().text = "Осмотреть";
			CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
			CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
			CharacterMotion.ActPointAndChar.transform.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
			CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
		}
	}
	
	/// <summary>
	/// Adds the trade entry only when the selected character and the acting character share a hex
	/// ID; otherwise the sub-panel gets no trade entry.
	/// </summary>
	public static void ButtonCharacterTrade()
	{
		if(Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar.ID == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID)
		{
			CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
			CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
			CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/Change0");
			CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
			CharacterMotion.ActPointAndChar.transform.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
			CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
			CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
			CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
			CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
			CharacterMotion.NameChild.GetComponent<Text>().text = "Торговать";
			// DataManager.Status is indexed by the acting and the selected character's TypeChInt.
			// A 0 there replaces the label, so the entry no longer opens trade.
			if(DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt] == 0)
			{
				CharacterMotion.NameChild.GetComponent<Text>().text = "Враждебные персонажи не торгуют";
			}
			// Tested after the status check, so a dead character always gets the search label,
			// hostile or not, and pressing it opens CharacterAct just as trade does.
			if(Data.CharacterD[Inventory._currentCharacterNumber].Life == false)
			{
				CharacterMotion.NameChild.GetComponent<Text>().text = "Обыскать";
			}
			CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
			CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
			CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
		}
	}
	
	/// <summary>
	/// Opens the contragent view. The main popup is hidden rather than destroyed, the inv_belt clip
	/// plays through Inventory.SoundMenu and the inventory curtain is shown.
	/// </summary>
	public static void CharacterAct()
	{
		if(CharacterMotion.PointInform != null)
		{
			CharacterMotion.PointInform.SetActive(false);
		}
		Inventory.SoundMenu.clip = Resources.Load ("Sound/Suit/inv_belt") as AudioClip;
		Inventory.SoundMenu.Play();
		Inventory._Equipment = false;
		Inventory._CharacterInformation = true;
		Equipment.EquipmentPanel.SetActive(true);
		// Compared by NameGex here, while ButtonCharacterTrade compares ID. Only on a match is the
		// contragent backpack shown and the character panel hidden; otherwise both keep their
		// previous state.
		if(Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex == Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar.NameGex)
		{
			Equipment.EquipmentPanel.SetActive(true);
			Equipment.ContrAgentBackpackPanel.SetActive(true);
			Equipment.CharPanel.SetActive(false);
		}
		Inventory._CurtainGUIEquipment.SetActive(false);
		Inventory._CurtainIconCharacterU.SetActive(false);
		Inventory._CurtainState.SetActive(false);
		Inventory._CurtainInventory.SetActive(true);
		Inventory._currentSubject = Data._NoneSubject;
		Equipment.RefreshEquipmentPanel();
	}
	
	/// <summary>
	/// Adds one entry to a player-controlled row's sub-panel: equipment when the row is the acting
	/// character itself, trade with the Change0 icon for any other.
	/// </summary>
	public static void ButtonBackpack()
	{
		CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
		CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
		CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Inventory._curInventory;
		CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
		CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
		CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
		CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
		CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
		CharacterMotion.NameChild.GetComponent<Text>().text = "Экипировка";
		CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
		CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
		// Icon and label are swapped after the entry is built, so another player-controlled
		// character's row leads to CharacterAct instead of BackpackAct.
		if(CharacterMotion._curCharacter != Inventory._currentCharacterNumber)
		{
			CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/Change0");
			CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
			CharacterMotion.NameChild.GetComponent<Text>().text = "Торговать";
		}
		CharacterMotion.ActPointAndChar.transform.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
		CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
	}
	
	/// <summary>
	/// Adds the route entry to a task row's sub-panel. A plain task keeps the compass icon and
	/// route label; kill, balance, subject and guide tasks show the task image and where the task
	/// point lies.
	/// </summary>
	public static void NavigationTask()
	{
		CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
		CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
		CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/compass");
		CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
		CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
		CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
		CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
		CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
		CharacterMotion.NameChild.GetComponent<Text>().text = "Проложить маршрут";
		if(Data.TaskAll[Inventory._TaskNum].KillQuest || Data.TaskAll[Inventory._TaskNum].BalansQuest || Data.TaskAll[Inventory._TaskNum].SubjectQuest || Data.TaskAll[Inventory._TaskNum].GuideQuest)
		{
			CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.TaskAll[Inventory._TaskNum].ImageTask;
			CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
			// The map name passes through the static MapNameForButton so RenameMap can translate
			// it in place before it joins the label; an unknown map name is shown unchanged.
			MapNameForButton = Data.TaskAll[Inventory._TaskNum].MapName;
			RenameMap();
			// Guide tasks get a destination label, the other quest kinds a label naming the
			// customer's point; both end with the translated map name.
			if(Data.TaskAll[Inventory._TaskNum].GuideQuest)
			{
				CharacterMotion.NameChild.GetComponent<Text>().text = "Точка назначения: " + 
					Data.TaskAll[Inventory._TaskNum].NamePointTask + ", " + MapNameForButton;
			}
			else
			{
				CharacterMotion.NameChild.GetComponent<Text>().text = "Заказчик в точке: " + 
					Data.TaskAll[Inventory._TaskNum].NamePointTask + ", " + MapNameForButton;
			}
		}
		CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
		CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
		CharacterMotion.ActPointAndChar.transform.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
		CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
	}
	
	/// <summary>
	/// Adds the current-task entry to the main popup, for character index 0 only and only when the
	/// task has a point name. Its Tasks0 icon is what makes OnPointerDown treat the row as a task
	/// row.
	/// </summary>
	public static void CurrentTask()
	{
		// NamePointTask is checked for null and empty before it is concatenated into the label.
		if(CharacterMotion._curCharacter == 0 && Data.TaskAll[Inventory._TaskNum].NamePointTask != null && Data.TaskAll[Inventory._TaskNum].NamePointTask != string.Empty)
		{
			CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
			CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
			CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/Tasks0");
			CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
			CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
			CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
			CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
			CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
			CharacterMotion.NameChild.GetComponent<Text>().text = "Добраться до точки: " + Data.TaskAll[Inventory._TaskNum].NamePointTask;
			// For additional tasks each set flag overwrites the label in turn, so when several are
			// set the last one wins: subject over guide over balance over kill.
			if(Data.TaskAll[Inventory._TaskNum].AdditionalTask)
			{
				if(Data.TaskAll[Inventory._TaskNum].KillQuest)
				{
					CharacterMotion.NameChild.GetComponent<Text>().text = "Ликвидировать персонажа: " + 
						Data.TaskAll[Inventory._TaskNum].KillCharacterName;
				}
				if(Data.TaskAll[Inventory._TaskNum].BalansQuest)
				{
					CharacterMotion.NameChild.GetComponent<Text>().text = "Уничтожить бойцов группировки: " + 
						Data.TaskAll[Inventory._TaskNum].GroupName;
				}
				if(Data.TaskAll[Inventory._TaskNum].GuideQuest)
				{
					CharacterMotion.NameChild.GetComponent<Text>().text = "Проводник персонажа: " + 
						Data.TaskAll[Inventory._TaskNum].KillCharacterName;
				}
				if(Data.TaskAll[Inventory._TaskNum].SubjectQuest)
				{
					CharacterMotion.NameChild.GetComponent<Text>().text = "Принести заказчику товар: " + 
						Data.TaskAll[Inventory._TaskNum].QuestSubject.NameSubject;
				}
			}
			CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
			CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
			CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 12);
		}
	}
	
	/// <summary>
	/// Opens the acting character's own equipment view: popup hidden, inv_close clip played,
	/// character panel on and contragent backpack off. The panel is refreshed before the curtains
	/// change.
	/// </summary>
	public static void BackpackAct()
	{
		if(CharacterMotion.PointInform != null)
		{
			CharacterMotion.PointInform.SetActive(false);
		}
		Inventory.SoundMenu.clip = Resources.Load ("Sound/Suit/inv_close") as AudioClip;
		Inventory.SoundMenu.Play();
		Inventory._Equipment = false;
		Inventory._Inventory = true;
		Equipment.EquipmentPanel.SetActive(true);
		Equipment.CharPanel.SetActive(true);
		Equipment.ContrAgentBackpackPanel.SetActive(false);
		Equipment.RefreshEquipmentPanel();
		Inventory._CurtainGUIEquipment.SetActive(false);
		Inventory._CurtainIconCharacterU.SetActive(false);
		Inventory._CurtainState.SetActive(false);
		Inventory._CurtainInventory.SetActive(true);
		Inventory._currentSubject = Data._NoneSubject;
	}
	
	/// <summary>
	/// Adds grenade entries to the sub-panel. Hand grenades need _DistansMove below 1, which after
	/// TraceRoute means the target is adjacent to or on the character's hex; the launcher needs a
	/// weapon with GrenadeInstallation and _DistansMove below 5. Both need points left.
	/// </summary>
	public static void GrenadeButtonDraw()
	{
		if(CharacterMotion._DistansMove < 1 && CharacterMotion._PointsMove > 0)
		{
			// Each hand grenade is found by its exact NameSubject, and break keeps one entry per
			// kind however many are carried. The sub-panel grid size is applied again after each
			// entry.
			for(int p = 0; p < Data.CharacterD[CharacterMotion._curCharacter].CharBackpack.Length; p++)
			{
				if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[p].NameSubject == "Ф1")
				{
					CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
					CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
					CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[p].TextureSubject;
					CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
					CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
					CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
					CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
					CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
					CharacterMotion.NameChild.GetComponent<Text>().text = "Использовать Ф1";
					CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
					CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
					CharacterMotion.ActPointAndChar.transform.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
					CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
					break;
				}
			}
			for(int q = 0; q < Data.CharacterD[CharacterMotion._curCharacter].CharBackpack.Length; q++)
			{
				if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[q].NameSubject == "РГД-5")
				{
					CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
					CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
					CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[q].TextureSubject;
					CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
					CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
					CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
					CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
					CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
					CharacterMotion.NameChild.GetComponent<Text>().text = "Использовать РГД-5";
					CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
					CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
					CharacterMotion.ActPointAndChar.transform.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
					CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
					break;
				}
			}
		}
		// Below 5 means at most four hexes between target and character: traced as in TraceRoute,
		// a target five steps away gives _DistansMove 4 and gets the entry, one six steps away
		// gives 5 and does not.
		if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.GrenadeInstallation && CharacterMotion._DistansMove < 5 && CharacterMotion._PointsMove > 0)
		{
			for(int r = 0; r < Data.CharacterD[CharacterMotion._curCharacter].CharBackpack.Length; r++)
			{
				if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[r].TypeSubj == ConstructorSubject.TypeSubject.Grenade &&
				   Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[r].TypeGren == Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.TypeGren)
				{
					CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
					CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
					CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[r].TextureSubject;
					CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
					CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
					CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
					CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
					CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
					CharacterMotion.NameChild.GetComponent<Text>().text = "Использовать гранатомет";
					CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
					CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
					CharacterMotion.ActPointAndChar.transform.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
					CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Traces the route from the target hex back to the acting character's hex into _NextGex (the
	/// character's hex last), counts it in _DistansMove and tints it: the part this turn's points
	/// reach in cyan, the rest greyed.
	/// </summary>
	public static void TraceRoute(ConstructorGex target)
	{
		// Removes the first child object of each hex on the previous route, finding each hex
		// object by its NameGex, before the new route reuses _NextGex.
		if(CharacterMotion._NextGex.Count > 0)
		{
			foreach(ConstructorGex GGGex in CharacterMotion._NextGex)
			{
				GameObject destrPoint = GameObject.Find(GGGex.NameGex);
				if(destrPoint.transform.childCount > 0)
				{
					Destroy (destrPoint.transform.GetChild(0).gameObject);
				}
			}
		}
		CharacterMotion._DistansMove = 0;
		// Old route hexes get a colour with alpha 0, which hides their tint, and only then is the
		// list emptied.
		if(CharacterMotion._NextGex.Count > 0)
		{
			for(int s = 0; s < CharacterMotion._NextGex.Count; s++)
			{
				CharacterMotion._NextGex[s].GexGO.GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0f);
			}
			CharacterMotion._NextGex.Clear();
		}
		// The target hex is added twice. The first copy stays as the route's end. The second
		// is the slot that the neighbour search overwrites on each step.
		if(target != null)
		{
			// With a null target nothing is added and _CurGex keeps the value from the previous
			// trace.
			CharacterMotion._NextGex.Add(target);
			CharacterMotion._NextGex.Add(target);
			CharacterMotion._CurGex = target;
		}
		// Nothing is traced when _CurGex already is the acting character's hex.
		if(CharacterMotion._CurGex.NameGex != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex)
		{
			do
			{
				// Each pass replaces the last slot of _NextGex, which equals _CurGex on entry,
				// with the neighbour of _CurGex nearest the character's hex by world distance.
				// Neighbours are looked up by name, X then "x" then Y then "y", through a linear
				// search of GexLib.
				GameObject charAIInGex = Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO;
				// Rows are offset, so the six neighbour coordinates depend on whether Y is even:
				// for 3x4y they are 3x5y, 2x4y, 3x3y, 4x5y, 4x4y and 4x3y.
				if(CharacterMotion._CurGex._YGex % 2 == 0)
				{
					for(int v = 0; v < Gexa.GexLib.Count; v++)
					{
						if(Gexa.GexLib[v].NameGex == (CharacterMotion._CurGex._XGex) + "x" + (CharacterMotion._CurGex._YGex + 1) + "y")
						{
							CharacterMotion.GexNears[0] = Gexa.GexLib[v];
							// A candidate replaces the slot only when it is closer than the slot's
							// current hex, so after the six checks the slot holds the nearest
							// neighbour closer than _CurGex, or still _CurGex if none is; on equal
							// distance the earlier candidate stays.
							if(Vector3.Distance(CharacterMotion.GexNears[0].GexGO.transform.position, charAIInGex.transform.position) <
							   Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, charAIInGex.transform.position))
							{
								CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[0];
								break;
							}
						}
					}
					for(int w = 0; w < Gexa.GexLib.Count; w++)
					{
						if(Gexa.GexLib[w].NameGex == (CharacterMotion._CurGex._XGex - 1) + "x" + (CharacterMotion._CurGex._YGex) + "y")
						{
							CharacterMotion.GexNears[1] = Gexa.GexLib[w];
							if(Vector3.Distance(CharacterMotion.GexNears[1].GexGO.transform.position, charAIInGex.transform.position) <
							   Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, charAIInGex.transform.position))
							{
								CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[1];
								break;
							}
						}
					}
					for(int x = 0; x < Gexa.GexLib.Count; x++)
					{
						if(Gexa.GexLib[x].NameGex == (CharacterMotion._CurGex._XGex) + "x" + (CharacterMotion._CurGex._YGex - 1) + "y")
						{
							CharacterMotion.GexNears[2] = Gexa.GexLib[x];
							if(Vector3.Distance(CharacterMotion.GexNears[2].GexGO.transform.position, charAIInGex.transform.position) <
							   Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, charAIInGex.transform.position))
							{
								CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[2];
								break;
							}
						}
					}
					for(int y = 0; y < Gexa.GexLib.Count; y++)
					{
						if(Gexa.GexLib[y].NameGex == (CharacterMotion._CurGex._XGex + 1) + "x" + (CharacterMotion._CurGex._YGex + 1) + "y")
						{
							CharacterMotion.GexNears[3] = Gexa.GexLib[y];
							if(Vector3.Distance(CharacterMotion.GexNears[3].GexGO.transform.position, charAIInGex.transform.position) <
							   Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, charAIInGex.transform.position))
							{
								CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[3];
								break;
							}
						}
					}
					for(int z = 0; z < Gexa.GexLib.Count; z++)
					{
						if(Gexa.GexLib[z].NameGex == (CharacterMotion._CurGex._XGex + 1) + "x" + (CharacterMotion._CurGex._YGex) + "y")
						{
							CharacterMotion.GexNears[4] = Gexa.GexLib[z];
							if(Vector3.Distance(CharacterMotion.GexNears[4].GexGO.transform.position, charAIInGex.transform.position) <
							   Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, charAIInGex.transform.position))
							{
								CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[4];
								break;
							}
						}
					}
					for(int aa = 0; aa < Gexa.GexLib.Count; aa++)
					{
						if(Gexa.GexLib[aa].NameGex == (CharacterMotion._CurGex._XGex + 1) + "x" + (CharacterMotion._CurGex._YGex - 1) + "y")
						{
							CharacterMotion.GexNears[5] = Gexa.GexLib[aa];
							if(Vector3.Distance(CharacterMotion.GexNears[5].GexGO.transform.position, charAIInGex.transform.position) <
							   Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, charAIInGex.transform.position))
							{
								CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[5];
								break;
							}
						}
					}
				}
				else
				{
					// In odd rows the neighbours of 3x5y are 2x6y, 2x5y, 2x4y, 3x6y, 4x5y and
					// 3x4y. The first one is stored without a distance test, so the other five are
					// compared against it rather than against _CurGex.
					for(int ab = 0; ab < Gexa.GexLib.Count; ab++)
					{
						if(Gexa.GexLib[ab].NameGex == (CharacterMotion._CurGex._XGex - 1) + "x" + (CharacterMotion._CurGex._YGex + 1) + "y")
						{
							CharacterMotion.GexNears[0] = Gexa.GexLib[ab];
							CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[0];
							break;
						}
					}
					for(int ac = 0; ac < Gexa.GexLib.Count; ac++)
					{
						if(Gexa.GexLib[ac].NameGex == (CharacterMotion._CurGex._XGex - 1) + "x" + (CharacterMotion._CurGex._YGex) + "y")
						{
							CharacterMotion.GexNears[1] = Gexa.GexLib[ac];
							if(Vector3.Distance(CharacterMotion.GexNears[1].GexGO.transform.position, charAIInGex.transform.position) <
							   Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, charAIInGex.transform.position))
							{
								CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[1];
								break;
							}
						}
					}
					for(int ad = 0; ad < Gexa.GexLib.Count; ad++)
					{
						if(Gexa.GexLib[ad].NameGex == (CharacterMotion._CurGex._XGex - 1) + "x" + (CharacterMotion._CurGex._YGex - 1) + "y")
						{
							CharacterMotion.GexNears[2] = Gexa.GexLib[ad];
							if(Vector3.Distance(CharacterMotion.GexNears[2].GexGO.transform.position, charAIInGex.transform.position) <
							   Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, charAIInGex.transform.position))
							{
								CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[2];
								break;
							}
						}
					}
					for(int ae = 0; ae < Gexa.GexLib.Count; ae++)
					{
						if(Gexa.GexLib[ae].NameGex == (CharacterMotion._CurGex._XGex) + "x" + (CharacterMotion._CurGex._YGex + 1) + "y")
						{
							CharacterMotion.GexNears[3] = Gexa.GexLib[ae];
							if(Vector3.Distance(CharacterMotion.GexNears[3].GexGO.transform.position, charAIInGex.transform.position) <
							   Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, charAIInGex.transform.position))
							{
								CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[3];
								break;
							}
						}
					}
					for(int af = 0; af < Gexa.GexLib.Count; af++)
					{
						if(Gexa.GexLib[af].NameGex == (CharacterMotion._CurGex._XGex + 1) + "x" + (CharacterMotion._CurGex._YGex) + "y")
						{
							CharacterMotion.GexNears[4] = Gexa.GexLib[af];
							if(Vector3.Distance(CharacterMotion.GexNears[4].GexGO.transform.position, charAIInGex.transform.position) <
							   Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, charAIInGex.transform.position))
							{
								CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[4];
								break;
							}
						}
					}
					for(int ag = 0; ag < Gexa.GexLib.Count; ag++)
					{
						if(Gexa.GexLib[ag].NameGex == (CharacterMotion._CurGex._XGex) + "x" + (CharacterMotion._CurGex._YGex - 1) + "y")
						{
							CharacterMotion.GexNears[5] = Gexa.GexLib[ag];
							if(Vector3.Distance(CharacterMotion.GexNears[5].GexGO.transform.position, charAIInGex.transform.position) <
							   Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, charAIInGex.transform.position))
							{
								CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[5];
								break;
							}
						}
					}
				}
				// When the chosen hex is not the character's, it becomes _CurGex, is appended
				// again as the next slot to overwrite, and the step is counted. When it is the
				// character's hex it stays as the last element, the loop ends and that step is not
				// counted.
				if(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex)
				{
					CharacterMotion._CurGex = CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1];
					CharacterMotion._NextGex.Add (CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1]);
					CharacterMotion._DistansMove++;
				}
			}
			while(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex);
		}
		// The finished list runs from the target to the character's hex. For a target two steps
		// away: [T, T], then [T, N, N] with _DistansMove 1, then [T, N, C]; an adjacent target
		// gives [T, C] and 0, so _DistansMove is one less than the step count. Every hex is tinted
		// cyan first.
		for(int ah = 0; ah < CharacterMotion._NextGex.Count; ah++)
		{
			CharacterMotion._NextGex[ah].GexGO.GetComponent<SpriteRenderer>().color = new Color(0f, 1f, 1f, 0.8f);
		}
		// The first Count - 1 - _PointsMove entries, those nearest the target, are then greyed:
		// with [T, N, C] and 1 point, index 0 is greyed and N and C stay cyan. When the points
		// cover the route the bound is zero or below and nothing is greyed.
		for(int ai = 0; ai < CharacterMotion._NextGex.Count - 1 - CharacterMotion._PointsMove; ai++)
		{
			CharacterMotion._NextGex[ai].GexGO.GetComponent<SpriteRenderer>().color = new Color(0.65f, 0.65f, 0.5f, 0.8f);
		}
		// _StateCharacter is assigned here, and NavigationTaskPoint sets it again from the
		// points left.
		if(CharacterMotion._DistansMove < CharacterMotion._PointsMove)
		{
			// For the route [T, N, C], _DistansMove is 1, so 2 points make the flag true and 1
			// point makes it false.
			Inventory._StateCharacter = true;
		}
		else
		{
			Inventory._StateCharacter = false;
		}
	}

	/// <summary>
	/// Routes to the current task's point: it finds the point whose hex object sits where
	/// CharacterMotion.taskIcon is, traces the route to it, moves the target marker there, drops
	/// the selections and destroys the popup.
	/// </summary>
	public static void NavigationTaskPoint()
	{
		ConstructorGex taskGex = null;
		for(int t = 0; t < Data.Points.Count; t++)
		{
			// Vector3 == allows a tiny tolerance. If several points match, the last one wins; if
			// none does, taskGex stays null and NumberInLib keeps its previous value.
			if(Data.Points[t].curGexPoint.GexGO.transform.position == CharacterMotion.taskIcon.transform.position)
			{
				taskGex = Data.Points[t].curGexPoint;
				Data.TaskAll[Inventory._TaskNum].NumberInLib = taskGex.ID;
			}
		}
		// TraceRoute runs before the target marker and _TurGex change; with a null taskGex it
		// works from the previous _CurGex.
		TraceRoute(taskGex);
		// The target marker and _TurGex are taken from the task's NumberInLib index into GexLib,
		// the hex of the task point found above.
		CharacterMotion._Turget.transform.position = Gexa.GexLib[Data.TaskAll[Inventory._TaskNum].NumberInLib].GexGO.transform.position;
		CharacterMotion._TurgetGexName = Gexa.GexLib[Data.TaskAll[Inventory._TaskNum].NumberInLib].GexGO.name;
		CharacterMotion._TurGex = Gexa.GexLib[Data.TaskAll[Inventory._TaskNum].NumberInLib];
		// Once the route is laid, the unit and point selections are dropped and the main popup is
		// destroyed.
		Inventory._CurrentCharUnit.Clear();
		Inventory._CurrentPoint.Clear();
		Destroy (CharacterMotion.PointInform);
		// This replaces the flag TraceRoute just set: here any points left make it true, whatever
		// the route's length.
		if(CharacterMotion._PointsMove > 0)
		{
			Inventory._StateCharacter = true;
		}
		else
		{
			Inventory._StateCharacter = false;
		}
	}
	
	/// <summary>
	/// Replaces a known internal map name in MapNameForButton with its display name. The checks are
	/// separate, but no display name equals a later internal name, so at most one replacement
	/// happens; any other value is left as it is.
	/// </summary>
	public static void RenameMap()
	{
		if(MapNameForButton == "Kordon")
		{
			MapNameForButton = "Кордон";
		}
		if(MapNameForButton == "Dump")
		{
			MapNameForButton = "Свалка";
		}
		if(MapNameForButton == "Agroprom")
		{
			MapNameForButton = "Агропром";
		}
		if(MapNameForButton == "DarkValley")
		{
			MapNameForButton = "Темная долина";
		}
		if(MapNameForButton == "Bar")
		{
			MapNameForButton = "Бар";
		}
		if(MapNameForButton == "DeadCity")
		{
			MapNameForButton = "Мертвый город";
		}
		if(MapNameForButton == "Military")
		{
			MapNameForButton = "Военные склады";
		}
		if(MapNameForButton == "Amber")
		{
			MapNameForButton = "Янтарь";
		}
		if(MapNameForButton == "Radar")
		{
			MapNameForButton = "Радар";
		}
	}
}
