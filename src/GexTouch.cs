using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Нажатие на гекс карты: the tapped hex becomes the target, the route to it is traced, and the
/// pop-up opens with a row for the point and for each character there, then the move, reload,
/// task and end-turn rows. Lives on the Gex prefab.
/// </summary>
public class GexTouch : MonoBehaviour, IPointerClickHandler
{
	public void OnPointerClick(PointerEventData eventData)
	{
		// Same guard as Backgrownd: no move running and the acting character is the player's.
		if (Inventory._GGActive == false && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer == true)
		{
			ConstructorGex gex = null;
			for (int i = 0; i < Gexa.GexLib.Count; i++)
				if (Gexa.GexLib[i].NameGex == gameObject.name) gex = Gexa.GexLib[i];
			CharacterMotion._TurGex = gex;
			CharacterMotion._TurgetGexName = gex.NameGex;
			CharacterMotion._Turget.transform.position = gex.GexGO.transform.position;
			PointAndChar.TraceRoute(gex);

			// Who and what stands on the hex.
			CharacterMotion.FoundCharAndPointInPoint(gex);
			// Fire is offered as on arriving at a hex: someone there and the route within range.
			Inventory._fireButton = Inventory._CurrentCharUnit.Count > 0 && CharacterMotion._DistansMove < Inventory._Range;

			if (CharacterMotion.PointInform != null) Destroy(CharacterMotion.PointInform);
			CharacterMotion.PointInform = (GameObject)Instantiate(Resources.Load("Prefabs/PointInformation"));
			CharacterMotion.PointInform.transform.SetParent(GameObject.Find("Canvas").transform);
			CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
			CharacterMotion.PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 3);
			CharacterMotion.PointInform.transform.position = eventData.position;
			PointAndChar.PlaseButtonFire = eventData.position;

			for (int p = 0; p < Inventory._CurrentPoint.Count; p++)
				Row(Resources.Load("Sprites/IconGroup/Star") as Texture2D, Data.Points[Inventory._CurrentPoint[p]].namePoint);
			// The character's row text is its unit name; PointAndChar reads it back to pick the
			// character. Mutants have no TextureChar, so their suit icon (as in the right column)
			// gives the row the texture every press reads.
			for (int c = 0; c < Inventory._CurrentCharUnit.Count; c++)
			{
				Texture texture = Data.CharacterD[Inventory._CurrentCharUnit[c]].TextureChar;
				if (texture == null) texture = Data.CharacterD[Inventory._CurrentCharUnit[c]].SuitChar.IconCharacter;
				Row(texture, Data.CharacterD[Inventory._CurrentCharUnit[c]].CharUnits.name);
			}
			PointAndChar.ButtonMoveToPoint();
			PointAndChar.ButtonRecharge();
			PointAndChar.CurrentTask();
			PointAndChar.ButtonActCompliteMove();
		}
	}

	static void Row(Texture texture, string text)
	{
		CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
		CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
		CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = texture;
		CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
		CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
		CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
		CharacterMotion.NameChild.GetComponent<Text>().text = text;
		CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
	}
}
