/*
 * Throws a grenade from the current character at the selected character in turn-based play.
 * ShotFireGrenade hides the info panel, resets the highlighted reachable hexes and removes their
 * child objects, then starts the coroutine. GrenadeAttack consumes one grenade named
 * CurrentGrenadeName from the attacker's backpack, spends a move point and draws a shot line. It
 * then damages every unit listed in Inventory._CurrentCharUnit and handles deaths. All state is
 * shared through static fields of Data, Inventory, CharacterMotion and II, so CurrentGrenadeName
 * and the selected character must be set before the call.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GrenadeUse : MonoBehaviour
{
	/// <summary>
	/// GrenadeAttack is static, so this instance is needed to host the coroutine.
	/// </summary>
	public void GenadeAttackCoroutine()
	{
		StartCoroutine(GrenadeAttack());
	}

	public static IEnumerator GrenadeAttack()
	{
		// Reset so that if no backpack item matches, damage stays 0 and each hit still deals the
		// clamped minimum of 1.
		DamageOfCurrentGrenade = 0;

		for (int i = 0; i < Data.CharacterD[CharacterMotion._curCharacter].CharBackpack.Length; i++)
		{
			if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == CurrentGrenadeName)
			{
				DamageOfCurrentGrenade = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Damage;
				Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].AudioFire;
				Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
				// If attacker and target share a hex, only that hex turns red; otherwise the
				// target hex is red and the attacker hex cyan.
				if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar)
				{
					Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(1, 0, 0, 0.8f);
				}
				else
				{
					Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(1, 0, 0, 0.8f);
					Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(0, 1, 1, 0.8f);
				}
				Debug.Log(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip.name);
				Debug.Log("F1");
				// Consumes one grenade; the last one is replaced by NoneSub, emptying the slot.
				if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack > 1)
				{
					Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack--;
				}
				else
				{
					Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = new NoneSub();
				}
				break;
			}
		}

		// The move point is spent even when no matching grenade was found.
		CharacterMotion._PointsMove -= 1;                                   // применяем атаку, выстрел

		// For an AI attacker, the line ends at whatever II._EnemyTarget already holds.
		if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
		{
			II._EnemyTarget = Data.CharacterD[Inventory._currentCharacterNumber];
		}

		Inventory._Fire.GetComponent<LineRenderer>().SetPosition(0, Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position); // начальная точка линии
		GameObject targetObj = GameObject.Find(II._EnemyTarget.CharUnits.name);
		Inventory._Fire.GetComponent<LineRenderer>().SetPosition(1, targetObj.transform.position); // конечная точка линии
		Data.CharacterD[Inventory._currentCharacterNumber].Alarm = true;                        // тревога
		Data.CharacterD[Inventory._currentCharacterNumber].Aggressor = Data.CharacterD[CharacterMotion._curCharacter];         // определяем агрессора

		// Every listed unit takes the blast, not only the selected target.
		for (int i = 0; i < Inventory._CurrentCharUnit.Count; i++)      //проверяем не попали ли в персонажей
		{
			Inventory._CurProtectoinSuit = Data.CharacterD[Inventory._CurrentCharUnit[i]].SuitChar.Protection + Data.CharacterD[Inventory._CurrentCharUnit[i]].ArtChar.Protection;
			Inventory._CurProtectoinSuit = (Inventory._CurProtectoinSuit / 1000) * Data.CharacterD[Inventory._CurrentCharUnit[i]].SuitChar.State;    // защита костюма, чем лучше тем больше.
			// For example, damage 40, protection 30 and difficulty 2 give 20; protection at or
			// above damage gives the minimum of 1.
			Inventory._CurDamage = DamageOfCurrentGrenade - Inventory._CurProtectoinSuit;              // наносимое повреждение от оружия с учетом защиты
			Inventory._CurDamage *= SaveLoad.Difficulty;
			if (Inventory._CurDamage < 1)
				Inventory._CurDamage = 1;
			Data.CharacterD[Inventory._CurrentCharUnit[i]].CurHealth -= Inventory._CurDamage;        // определяем текущее здоровье
			// The integer Random.Range excludes its upper bound, so bleeding grows by 0 or 1.
			Data.CharacterD[Inventory._CurrentCharUnit[i]].Bleeding += Random.Range(0, 2);
			// Suit wear is a tenth of the grenade damage, whatever the protection.
			Inventory._CurDamageForSuit = DamageOfCurrentGrenade / 10;
			Data.CharacterD[Inventory._CurrentCharUnit[i]].SuitChar.State -= Inventory._CurDamageForSuit;
			// The health bar scales with health; for example, 100 health gives scale 1 at x 0.25,
			// and 50 gives scale 0.5 at x 0.
			Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.GetChild(0).transform.localPosition = new Vector3((Data.CharacterD[Inventory._CurrentCharUnit[i]].CurHealth / 100 - 0.5f) / 2, 0.5f);
			Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.GetChild(0).transform.localScale = new Vector3(Data.CharacterD[Inventory._CurrentCharUnit[i]].CurHealth / 100, 0.3f);
			if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CurHealth <= 0)
			{
				GameObject.Find(Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name).GetComponent<AudioSource>().clip = Data.CharacterD[Inventory._CurrentCharUnit[i]].AudioDeath;
				GameObject.Find(Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name).GetComponent<AudioSource>().Play();
				Data.CharacterD[Inventory._CurrentCharUnit[i]].AudioDeath = Resources.Load("Sound/pda/paw_earth1") as AudioClip;
				Data.CharacterD[CharacterMotion._curCharacter].Skill += 1;         // опыт за убийство
				Data.CharacterD[Inventory._CurrentCharUnit[i]].Life = false;
				Data.CharacterD[Inventory._CurrentCharUnit[i]].TextureChar = Inventory._textureDethChar;
				// The selected index is overwritten with the dead unit because DeadHero and the
				// calls after it read it. After the loop it may point at the last unit killed,
				// which changes the check below and the hex reset at the end.
				Inventory._currentCharacterNumber = Inventory._CurrentCharUnit[i];
				Inventory.DeadHero();
				Inventory.ConsiderChar();            
				Methods.TaskACD();
				Methods.DeadMutant();
				targetObj = GameObject.Find(Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.name);
				targetObj.GetComponent<SpriteRenderer>().sprite = Inventory._spriteDethChar;
				targetObj.GetComponent<SpriteRenderer>().sortingOrder = 5;
			}
			if (!Data.CharacterD[Inventory._currentCharacterNumber].Life)
			{
				ReloadSubject.WeaponOfDeadChar();
			}
		}
		// Keeps the shot line visible for half a second.
		yield return new WaitForSeconds(0.5f);          // отображение выстрела
		Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(0, 1, 1, 0.8f);
		// Both ends move to the camera position, giving a zero-length line that hides the shot.
		Inventory._Fire.GetComponent<LineRenderer>().SetPosition(0, CharacterMotion._CameraCM.transform.position); // начальная точка линии
		Inventory._Fire.GetComponent<LineRenderer>().SetPosition(1, CharacterMotion._CameraCM.transform.position);
		yield return new WaitForSeconds(0.4f);          // отображение выстрела
	}
	/// <summary>
	/// Must hold the backpack item name before the attack starts.
	/// </summary>
	public static string CurrentGrenadeName = null;
	public static float DamageOfCurrentGrenade;

	public void ShotFireGrenade()
	{
		if (CharacterMotion.PointInform != null)
		{
			CharacterMotion.PointInform.SetActive(false);
		}
		if (Inventory._CharacterInformation)
		{
			Inventory._CharacterInformation = false;
			Inventory._Equipment = true;
		}
		if (CharacterMotion._NextGex.Count > 0)
		{
			// Restores the same transparent base colour that Gexa gives new cells.
			for (int i = 0; i < CharacterMotion._NextGex.Count; i++)
			{
				GameObject.Find(CharacterMotion._NextGex[i].NameGex).GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0f);
			}
		}
		if (CharacterMotion._NextGex.Count > 0)
		{
			foreach (var item in CharacterMotion._NextGex)
			{
				GameObject GexObject = GameObject.Find(item.NameGex);
				// Destroy is deferred to the end of the frame, so both checks see the original
				// child count; at most the first two children are removed.
				if (GexObject.transform.childCount > 0)
				{
					if (GexObject.transform.GetChildCount() > 1)
					{
						Destroy(GexObject.transform.GetChild(1).gameObject);
					}
					if (GexObject.transform.GetChildCount() > 0)
					{
						Destroy(GexObject.transform.GetChild(0).gameObject);
					}
				}
			}
		}
		// The attack starts only after the hex cleanup above.
		GenadeAttackCoroutine();
	}
}
