/*
 * Helper routines on the Inventory class that read and change shared static game state held in
 * Data, CharacterMotion and DataManager. They clamp the queue scroll offset, run a 200-step
 * artifact respawn counter, total the current character's carried weight and turn it into a
 * movement value, and count living characters per type. They also handle a hero's death, faction
 * joining and icon swaps, collect same-type fighters, pick an advertising reward by skill and clip
 * count, and start up ads. Most methods act on the character at CharacterMotion._curCharacter, so
 * that index must be valid first. CurWeigh must run before MoveCalc, which only reads _CurWeigh,
 * and ArtRespawn resets the clip count that RewardAdvertisingSubject reads.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.UI;

public partial class Inventory:MonoBehaviour{
	/// <summary>
	/// Scroll offset of the queue, kept in the range from -1.8 × Screen.width to 0. With a width of
	/// 1000, setting 50 stores 0, -500 stores -500, and -2500 stores -1800. The bound is worked out
	/// again on every write, so a later change of screen width does not clamp a value that is
	/// already stored.
	/// </summary>
	public float QueueInt {
		get{return _posQueue;}
		set {if (value >= (0f)) 		_posQueue = (0f);
            if (value < (0f) && value >-(Screen.width*1.8f))
				_posQueue = value;
             // A value exactly equal to the negative bound fails the strict check above and is
             // stored here as the bound itself.
             if (value <= -(Screen.width*1.8f))
            _posQueue = -(Screen.width*1.8f);
		}
    }




	/// <summary>
	/// Values below 200, negatives included, are stored as given, and exactly 200 wraps to 0.
	/// Anything above 200 is ignored, and the previous value stays.
	/// </summary>
	public static int ArtRespawnTime{
		get{return _artRespawnTime;}
		set{
			if (value < 200) _artRespawnTime = value;
			if (value == 200) _artRespawnTime = 0;
		}
	}

	/// <summary>
	/// Advances the shared counter by one per call. From 198 a call reaches 199 and refills the
	/// anomalies, and the next call writes 200, which the setter turns into 0. Starting from 0, the
	/// refill therefore comes once every 200 calls.
	/// </summary>
	public static void ArtRespawn(){
		ArtRespawnTime++;
		if (ArtRespawnTime==199) {
		// Replaces slot 0 of each anomaly point's Cache with a random artifact. The integer
		// Random.Range excludes its upper bound, so the index is 0 to Count-1. Data.Artefacts must
		// not be empty, since index 0 would then be out of range.
		for (int i=0;i<Data.Points.Count;i++) {
				if (Data.Points[i].pointTypes == ConstructorPoints.PointTypes.Anomaly) Data.Points[i].Cache[0] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
		}
		// Eight checkpoints, every 25 steps plus 199. At each one, a clip count above 7 goes back
		// to 0: a count of 8 at step 50 becomes 0, while a count of 7 is kept.
		if (ArtRespawnTime == 25 ||ArtRespawnTime==50 || ArtRespawnTime==75 || ArtRespawnTime==100||ArtRespawnTime==125 || ArtRespawnTime==150 || ArtRespawnTime==175 || ArtRespawnTime==199) {
			if (_QuantityClipsOfAdvertising > 7) {
				_QuantityClipsOfAdvertising = 0;
			}
		}
	}

	/// <summary>
	/// Carried weight of the current character: the four equipped items' weights plus the backpack,
	/// minus the Force of the artifact and of the suit. Example: suit 5, weapon 3, detector 0.5 and
	/// artifact 1 with Force 2, one slot of weight 0.5 and stack 4 (adds 2), suit Force 3, gives
	/// 5+3+0.5+1-2+2-3 = 6.5. The result can go below zero.
	/// </summary>
	public void CurWeigh(){
		_CurWeigh=Data.CharacterD[CharacterMotion._curCharacter].SuitChar.WeightSubject
			+Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.WeightSubject
			+Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.WeightSubject
			+Data.CharacterD[CharacterMotion._curCharacter].ArtChar.WeightSubject
			-Data.CharacterD[CharacterMotion._curCharacter].ArtChar.Force;
		// Exactly ten backpack slots are read, each counted as its weight times its stack, so
		// CharBackpack must hold at least ten entries; entries past the tenth are ignored.
		for (int i = 0; i < 10; i++) {
			float w = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].WeightSubject * Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack;
			_CurWeigh+=w;
		}
		_CurWeigh-=Data.CharacterD[CharacterMotion._curCharacter].SuitChar.Force;
	}

    /// <summary>
    /// Maps _CurWeigh to a movement value: below 9 gives 6, 9 to &lt;16 gives 5, 16 to &lt;25 gives
    /// 4, 25 to &lt;35 gives 3, 35 to &lt;50 gives 2, and 50 or more gives 1. For example 6.5 gives
    /// 6, 20 gives 4, and exactly 50 gives 1. The bands meet edge to edge, so one assignment fires
    /// for any ordinary number; for NaN every comparison is false and the old value stays.
    /// </summary>
    public static void MoveCalc()
    {
        if (_CurWeigh<9f) _CalcWeigh=6;
		if (_CurWeigh < 16f && _CurWeigh >= 9f) _CalcWeigh=5;
		if (_CurWeigh < 25f && _CurWeigh >= 16f) _CalcWeigh=4;
		if (_CurWeigh < 35f && _CurWeigh >= 25f) _CalcWeigh=3;
		if (_CurWeigh < 50f && _CurWeigh >= 35f) _CalcWeigh=2;
		if (_CurWeigh >= 50f) _CalcWeigh=1;
	}

	/// <summary>
	/// Rebuilds the per-type tally of living characters for types 0 to 11, clearing each entry
	/// before counting, so repeated calls never accumulate. Characters whose TypeChInt is outside 0
	/// to 11 are not counted. TypeOfCharOnMap needs at least 12 entries.
	/// </summary>
	public static void ConsiderChar(){
		for (int i = 0; i < 12; i++) {
			DataManager.TypeOfCharOnMap[i]=0;
			for (int h = 0; h < Data.CharacterD.Count; h++) {
				if (Data.CharacterD[h].TypeChInt == i && Data.CharacterD[h].Life) {
				    DataManager.TypeOfCharOnMap[i] ++;
				}
			}
		}
	}

	public static void DeadHero(){
		// A dead selected character other than index 0 loses player control, but only while
		// _CurrentCharUnit holds at least one entry. Index 0 is left out here because its death is
		// handled below as the end of the game.
		if(_CurrentCharUnit.Count>0&&Data.CharacterD[_currentCharacterNumber].Life==false&&_currentCharacterNumber!=0) Data.CharacterD[_currentCharacterNumber].ControlGamer=false;
		// The death of character 0 ends the game: move points are zeroed, all panel flags are
		// cleared, _gameOver is set, the inventory curtain is shown and the equipment and
		// character-icon curtains are hidden.
		if (Data.CharacterD [0].Life == false) {
			CharacterMotion._PointsMove = 0;
			OffAllIcon ();
			_gameOver = true;
			_CurtainInventory.SetActive (true);
			_CurtainGUIEquipment.SetActive (false);
			_CurtainIconCharacterU.SetActive (false);

		}
	}

	/// <summary>
	/// Clears every panel and menu flag at once, so that no panel stays open; DeadHero relies on it
	/// at game over.
	/// </summary>
	public static void OffAllIcon(){
		_taskBool = false;_queueBool=false;_diplomacy=false;_touls=false;_save=false;_load=false;_taskReward=false;
		_Inventory=false;_CharacterInformation=false;_PointInformation=false;_Equipment=false;_taskChoice=false;_JoinBool=false;
	}

	/// <summary>
	/// All three effects share the single SoundMenu source, so swapping its clip and calling Play
	/// cuts off any effect that is still sounding.
	/// </summary>
	public static void EffectBip(){
		SoundMenu.clip = effectBip;
		SoundMenu.Play ();
	}
	public static void EffectPaw(){
		SoundMenu.clip = effectPaw;
		SoundMenu.Play ();
	}
	/// <summary>
	/// Plays the effectEmpty clip.
	/// </summary>
	public static void EffectMine(){
		SoundMenu.clip = effectEmpty;
		SoundMenu.Play ();
	}

	public static void JoinInGroup(){
		// The loop starts at 1, so character 0 keeps ControlGamer while every other character
		// loses it.
		for (int i = 1; i < Data.CharacterD.Count; i++) {
			Data.CharacterD [i].ControlGamer = false;
		}
		// The new type number comes from ControlInt of the point at _CurrentPoint[0], which must
		// hold at least one index.
		Data.CharacterD[CharacterMotion._curCharacter].TypeChInt=Data.Points[_CurrentPoint[0]].ControlInt;
		// Type numbers 1 to 8 and 11 each set a matching enum value and icon. For any other
		// number, TypeChInt still changes but TypeChar and the sprite keep their old values.
		// GameObject.Find looks for an active scene object whose name equals CharUnits.name, and
		// the sprite path is loaded from a Resources folder.
		if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 1) {
			Data.CharacterD[CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Одиночки;
			GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Sprites/IconGroup/StalkerIcon64");

		}
		if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 2) {
			Data.CharacterD[CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Бандиты;
			GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Sprites/IconGroup/Bandit64C");
		}
		if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 3) {
			Data.CharacterD[CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Военные;
			GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Sprites/IconGroup/Army64");
		}
		if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 4) {
			Data.CharacterD[CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Долг;
			GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Sprites/IconGroup/Dolg64");
		}
		if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 5) {
			Data.CharacterD[CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Наемники;
			GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Sprites/IconGroup/Mercenaries64");
		}
		if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 6) {
			Data.CharacterD[CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Свобода;
			GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Sprites/IconGroup/Freedom64new");
		}
		if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 7) {
			Data.CharacterD[CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Чистое_небо;
			GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Sprites/IconGroup/ClearSky64A");
		}
		if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 8) {
			Data.CharacterD[CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Монолит;
			GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Sprites/IconGroup/Monolith64Var");
		}
		if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 11) {
			Data.CharacterD[CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Ученые;
			GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Sprites/IconGroup/Ecolog64");
		}
		// NameCharac becomes the enum member's identifier text, so type 7 yields "Чистое_небо"
		// with its underscore. If the type number was not mapped above, this is the name of the
		// old TypeChar.
		Data.CharacterD[CharacterMotion._curCharacter].NameCharac = Data.CharacterD[CharacterMotion._curCharacter].TypeChar.ToString();
	}

	/// <summary>
	/// Restores TypeChar and the map icon from the stored TypeChInt, using the same mapping as
	/// JoinInGroup plus type 0, which maps to Странник with its own icon. It changes neither
	/// TypeChInt, NameCharac nor control, and numbers 9, 10 and above 11 change nothing.
	/// </summary>
	public static void AnimateDeadHero(){
		if (Data.CharacterD [CharacterMotion._curCharacter].TypeChInt == 0) {
			Data.CharacterD [CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Странник;
			GameObject.Find (Data.CharacterD [CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Sprites/IconGroup/GasMask64A");
		
		}
		if (Data.CharacterD [CharacterMotion._curCharacter].TypeChInt == 1) {
			Data.CharacterD [CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Одиночки;
			GameObject.Find (Data.CharacterD [CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Sprites/IconGroup/StalkerIcon64");
		
		}
		if (Data.CharacterD [CharacterMotion._curCharacter].TypeChInt == 2) {
			Data.CharacterD [CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Бандиты;
			GameObject.Find (Data.CharacterD [CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Sprites/IconGroup/Bandit64C");
		}
		if (Data.CharacterD [CharacterMotion._curCharacter].TypeChInt == 3) {
			Data.CharacterD [CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Военные;
			GameObject.Find (Data.CharacterD [CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Sprites/IconGroup/Army64");
		}
		if (Data.CharacterD [CharacterMotion._curCharacter].TypeChInt == 4) {
			Data.CharacterD [CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Долг;
			GameObject.Find (Data.CharacterD [CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Sprites/IconGroup/Dolg64");
		}
		if (Data.CharacterD [CharacterMotion._curCharacter].TypeChInt == 5) {
			Data.CharacterD [CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Наемники;
			GameObject.Find (Data.CharacterD [CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Sprites/IconGroup/Mercenaries64");
		}
		if (Data.CharacterD [CharacterMotion._curCharacter].TypeChInt == 6) {
			Data.CharacterD [CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Свобода;
			GameObject.Find (Data.CharacterD [CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Sprites/IconGroup/Freedom64new");
		}
		if (Data.CharacterD [CharacterMotion._curCharacter].TypeChInt == 7) {
			Data.CharacterD [CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Чистое_небо;
			GameObject.Find (Data.CharacterD [CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Sprites/IconGroup/ClearSky64A");
		}
		if (Data.CharacterD [CharacterMotion._curCharacter].TypeChInt == 8) {
			Data.CharacterD [CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Монолит;
			GameObject.Find (Data.CharacterD [CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Sprites/IconGroup/Monolith64Var");
		}
		if (Data.CharacterD [CharacterMotion._curCharacter].TypeChInt == 11) {
			Data.CharacterD [CharacterMotion._curCharacter].TypeChar = ConstructorChar.TypeCharacter.Ученые;
			GameObject.Find (Data.CharacterD [CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Sprites/IconGroup/Ecolog64");
		}
	}

	/// <summary>
	/// Rebuilds _FigherGroup with the indices, in ascending order, of living characters of the
	/// current character's type. The current character is included when it is alive. The list is
	/// cleared first, so repeated calls do not add duplicates.
	/// </summary>
	public static void ChoiceFighter(){
		_FigherGroup.Clear ();
		for (int i = 0; i < Data.CharacterD.Count; i++) {
			if (Data.CharacterD [i].TypeChInt == Data.CharacterD [CharacterMotion._curCharacter].TypeChInt && Data.CharacterD [i].Life==true) {
				_FigherGroup.Add (i);
			}
		}
	}
	/// <summary>
	/// Chooses the reward from the current character's Skill band and the clip count. Each band
	/// first sets a default item, and counts 1 to 10 replace it, so a count of 0 or above 10 keeps
	/// the default. Example: Skill 3 with count 4 gives AK74, and Skill 10 with count 0 gives
	/// LR300ML. Negative Skill matches no band and leaves the previous reward in place.
	/// </summary>
	public static void RewardAdvertisingSubject(){
		if (Data.CharacterD [CharacterMotion._curCharacter].Skill == 0) {
			_RewardAdvertisingSubject = new Cloak ();
			if (_QuantityClipsOfAdvertising == 1) _RewardAdvertisingSubject = new TOZ34 ();
			if (_QuantityClipsOfAdvertising == 2) _RewardAdvertisingSubject = new Bekas12 ();
			if (_QuantityClipsOfAdvertising == 3) _RewardAdvertisingSubject = new BanditVeteran ();
			if (_QuantityClipsOfAdvertising == 4) _RewardAdvertisingSubject = new MP5 ();
			if (_QuantityClipsOfAdvertising == 5) _RewardAdvertisingSubject = new AKSy ();
			if (_QuantityClipsOfAdvertising == 6) _RewardAdvertisingSubject = new StalkerSuit ();
			if (_QuantityClipsOfAdvertising == 7) _RewardAdvertisingSubject = new LR300ML ();
			if (_QuantityClipsOfAdvertising == 8) _RewardAdvertisingSubject = new AN94 ();
			if (_QuantityClipsOfAdvertising == 9) _RewardAdvertisingSubject = new F1 ();
			// Count 10 takes an existing entry from Data.Artefacts instead of making a new object,
			// so the list must not be empty.
			if (_QuantityClipsOfAdvertising == 10) _RewardAdvertisingSubject = Data.Artefacts [UnityEngine.Random.Range (0, Data.Artefacts.Count)];
		}
		if (Data.CharacterD [CharacterMotion._curCharacter].Skill == 1) {
			_RewardAdvertisingSubject = new Armor6B5 ();
			if (_QuantityClipsOfAdvertising == 1) _RewardAdvertisingSubject = new Bekas12 ();
			if (_QuantityClipsOfAdvertising == 2) _RewardAdvertisingSubject = new Winchester1300 ();
			if (_QuantityClipsOfAdvertising == 3) _RewardAdvertisingSubject = new MercenarySyit ();
			if (_QuantityClipsOfAdvertising == 4) _RewardAdvertisingSubject = new Remington870Tactical ();
			if (_QuantityClipsOfAdvertising == 5) _RewardAdvertisingSubject = new StalkerSuit ();
			if (_QuantityClipsOfAdvertising == 6) _RewardAdvertisingSubject = new LR300ML ();
			if (_QuantityClipsOfAdvertising == 7) _RewardAdvertisingSubject = new SIG550 ();
			if (_QuantityClipsOfAdvertising == 8) _RewardAdvertisingSubject = new AN94 ();
			if (_QuantityClipsOfAdvertising == 9) _RewardAdvertisingSubject = new F1 ();
			if (_QuantityClipsOfAdvertising == 10) _RewardAdvertisingSubject = Data.Artefacts [UnityEngine.Random.Range (0, Data.Artefacts.Count)];
		}
		if (Data.CharacterD [CharacterMotion._curCharacter].Skill == 2) {
			_RewardAdvertisingSubject = new MercenarySyit ();
			if (_QuantityClipsOfAdvertising == 1) _RewardAdvertisingSubject = new Winchester1300 ();
			if (_QuantityClipsOfAdvertising == 2) _RewardAdvertisingSubject = new MP135 ();
			if (_QuantityClipsOfAdvertising == 3) _RewardAdvertisingSubject = new Remington870Tactical ();
			if (_QuantityClipsOfAdvertising == 4) _RewardAdvertisingSubject = new StalkerSuit ();
			if (_QuantityClipsOfAdvertising == 5) _RewardAdvertisingSubject = new LR300ML ();
			if (_QuantityClipsOfAdvertising == 6) _RewardAdvertisingSubject = new SIG550 ();
			if (_QuantityClipsOfAdvertising == 7) _RewardAdvertisingSubject = new Bekas12 ();
			if (_QuantityClipsOfAdvertising == 8) _RewardAdvertisingSubject = new AN94 ();
			if (_QuantityClipsOfAdvertising == 9) _RewardAdvertisingSubject = new F1 ();
			if (_QuantityClipsOfAdvertising == 10) _RewardAdvertisingSubject = Data.Artefacts [UnityEngine.Random.Range (0, Data.Artefacts.Count)];
		}
		if (Data.CharacterD [CharacterMotion._curCharacter].Skill == 3) {
			_RewardAdvertisingSubject = new BerillSuit ();
			if (_QuantityClipsOfAdvertising == 1) _RewardAdvertisingSubject = new MP135 ();
			if (_QuantityClipsOfAdvertising == 2) _RewardAdvertisingSubject = new Remington870Tactical ();
			if (_QuantityClipsOfAdvertising == 3) _RewardAdvertisingSubject = new StalkerSuit ();
			if (_QuantityClipsOfAdvertising == 4) _RewardAdvertisingSubject = new AK74 ();
			if (_QuantityClipsOfAdvertising == 5) _RewardAdvertisingSubject = new SIG550 ();
			if (_QuantityClipsOfAdvertising == 6) _RewardAdvertisingSubject = new ChN2Suit ();
				if (_QuantityClipsOfAdvertising == 7) _RewardAdvertisingSubject = new SVD ();
			if (_QuantityClipsOfAdvertising == 8) _RewardAdvertisingSubject = new AN94 ();
			if (_QuantityClipsOfAdvertising == 9) _RewardAdvertisingSubject = new F1 ();
			if (_QuantityClipsOfAdvertising == 10) _RewardAdvertisingSubject = Data.Artefacts [UnityEngine.Random.Range (0, Data.Artefacts.Count)];
		}
		if (Data.CharacterD [CharacterMotion._curCharacter].Skill == 4) {
			_RewardAdvertisingSubject = new ChN1Suit ();
			if (_QuantityClipsOfAdvertising == 1) _RewardAdvertisingSubject = new Remington870Tactical ();
			if (_QuantityClipsOfAdvertising == 2) _RewardAdvertisingSubject = new StalkerSuit ();
			if (_QuantityClipsOfAdvertising == 3) _RewardAdvertisingSubject = new AK74 ();
			if (_QuantityClipsOfAdvertising == 4) _RewardAdvertisingSubject = new SIG550 ();
			if (_QuantityClipsOfAdvertising == 5) _RewardAdvertisingSubject = new ChN2Suit ();
				if (_QuantityClipsOfAdvertising == 6) _RewardAdvertisingSubject = new SVD ();
				if (_QuantityClipsOfAdvertising == 7) _RewardAdvertisingSubject = new Soul ();
			if (_QuantityClipsOfAdvertising == 8) _RewardAdvertisingSubject = new AN94 ();
			if (_QuantityClipsOfAdvertising == 9) _RewardAdvertisingSubject = new F1 ();
			if (_QuantityClipsOfAdvertising == 10) _RewardAdvertisingSubject = Data.Artefacts [UnityEngine.Random.Range (0, Data.Artefacts.Count)];
		}
		if (Data.CharacterD [CharacterMotion._curCharacter].Skill == 5) {
			_RewardAdvertisingSubject = new MonolithSuit ();
			if (_QuantityClipsOfAdvertising == 1) _RewardAdvertisingSubject = new StalkerSuit ();
			if (_QuantityClipsOfAdvertising == 2) _RewardAdvertisingSubject = new AK74 ();
			if (_QuantityClipsOfAdvertising == 3) _RewardAdvertisingSubject = new SIG550 ();
			if (_QuantityClipsOfAdvertising == 4) _RewardAdvertisingSubject = new ChN2Suit ();
			if (_QuantityClipsOfAdvertising == 5) _RewardAdvertisingSubject = new SVD ();
			if (_QuantityClipsOfAdvertising == 6) _RewardAdvertisingSubject = new Soul ();
			if (_QuantityClipsOfAdvertising == 7) _RewardAdvertisingSubject = new WindFreedom ();
			if (_QuantityClipsOfAdvertising == 8) _RewardAdvertisingSubject = new AN94 ();
			if (_QuantityClipsOfAdvertising == 9) _RewardAdvertisingSubject = new F1 ();
			if (_QuantityClipsOfAdvertising == 10) _RewardAdvertisingSubject = Data.Artefacts [UnityEngine.Random.Range (0, Data.Artefacts.Count)];
		}
		if (Data.CharacterD [CharacterMotion._curCharacter].Skill == 6) {
			_RewardAdvertisingSubject = new ArmorDuty ();
			if (_QuantityClipsOfAdvertising == 1) _RewardAdvertisingSubject = new AK74 ();
			if (_QuantityClipsOfAdvertising == 2) _RewardAdvertisingSubject = new SIG550 ();
			if (_QuantityClipsOfAdvertising == 3) _RewardAdvertisingSubject = new ChN2Suit ();
			if (_QuantityClipsOfAdvertising == 4) _RewardAdvertisingSubject = new LR300ML ();
			if (_QuantityClipsOfAdvertising == 5) _RewardAdvertisingSubject = new Soul ();
			if (_QuantityClipsOfAdvertising == 6) _RewardAdvertisingSubject = new WindFreedom ();
			if (_QuantityClipsOfAdvertising == 7) _RewardAdvertisingSubject = new SuitEcolog ();
			if (_QuantityClipsOfAdvertising == 8) _RewardAdvertisingSubject = new AN94 ();
			if (_QuantityClipsOfAdvertising == 9) _RewardAdvertisingSubject = new F1 ();
			if (_QuantityClipsOfAdvertising == 10) _RewardAdvertisingSubject = Data.Artefacts [UnityEngine.Random.Range (0, Data.Artefacts.Count)];
		}
		// Skill 7 and 8 share one table.
		if (Data.CharacterD [CharacterMotion._curCharacter].Skill > 6&&Data.CharacterD [CharacterMotion._curCharacter].Skill <9) {
			_RewardAdvertisingSubject = new Remington870Tactical ();
			if (_QuantityClipsOfAdvertising == 1) _RewardAdvertisingSubject = new AK74 ();
			if (_QuantityClipsOfAdvertising == 2) _RewardAdvertisingSubject = new Bekas12Tactical ();
			if (_QuantityClipsOfAdvertising == 3) _RewardAdvertisingSubject = new ChN2Suit ();
			if (_QuantityClipsOfAdvertising == 4) _RewardAdvertisingSubject = new LR300ML ();
			if (_QuantityClipsOfAdvertising == 5) _RewardAdvertisingSubject = new SeaUrchin ();
			if (_QuantityClipsOfAdvertising == 6) _RewardAdvertisingSubject = new WindFreedom ();
			if (_QuantityClipsOfAdvertising == 7) _RewardAdvertisingSubject = new SuitEcolog ();
			if (_QuantityClipsOfAdvertising == 8) _RewardAdvertisingSubject = new AN94 ();
			if (_QuantityClipsOfAdvertising == 9) _RewardAdvertisingSubject = new F1 ();
			if (_QuantityClipsOfAdvertising == 10) _RewardAdvertisingSubject = Data.Artefacts [UnityEngine.Random.Range (0, Data.Artefacts.Count)];
		}
		// Skill 9 to 11 share one table.
		if (Data.CharacterD [CharacterMotion._curCharacter].Skill >8&&Data.CharacterD [CharacterMotion._curCharacter].Skill<12) {
			_RewardAdvertisingSubject = new LR300ML ();
			if (_QuantityClipsOfAdvertising == 1) _RewardAdvertisingSubject = new Bekas12Tactical ();
			if (_QuantityClipsOfAdvertising == 2) _RewardAdvertisingSubject = new FlashArt ();
			if (_QuantityClipsOfAdvertising == 3) _RewardAdvertisingSubject = new LR300ML ();
			if (_QuantityClipsOfAdvertising == 4) _RewardAdvertisingSubject = new Moonlight ();
			if (_QuantityClipsOfAdvertising == 5) _RewardAdvertisingSubject = new WindFreedom ();
			if (_QuantityClipsOfAdvertising == 6) _RewardAdvertisingSubject = new SuitEcolog ();
			if (_QuantityClipsOfAdvertising == 7) _RewardAdvertisingSubject = new SVD ();
			if (_QuantityClipsOfAdvertising == 8) _RewardAdvertisingSubject = new AN94 ();
			if (_QuantityClipsOfAdvertising == 9) _RewardAdvertisingSubject = new F1 ();
			if (_QuantityClipsOfAdvertising == 10) _RewardAdvertisingSubject = Data.Artefacts [UnityEngine.Random.Range (0, Data.Artefacts.Count)];
		}
		// Skill 12 to 14 share one table.
		if (Data.CharacterD [CharacterMotion._curCharacter].Skill >11&&Data.CharacterD [CharacterMotion._curCharacter].Skill<15) {
			_RewardAdvertisingSubject = new SIG550 ();
			if (_QuantityClipsOfAdvertising == 1) _RewardAdvertisingSubject = new Remington870Tactical ();
			if (_QuantityClipsOfAdvertising == 2) _RewardAdvertisingSubject = new FlashArt ();
			if (_QuantityClipsOfAdvertising == 3) _RewardAdvertisingSubject = new IL86 ();
			if (_QuantityClipsOfAdvertising == 4) _RewardAdvertisingSubject = new Sluda ();
			if (_QuantityClipsOfAdvertising == 5) _RewardAdvertisingSubject = new SuitEcolog ();
			if (_QuantityClipsOfAdvertising == 6) _RewardAdvertisingSubject = new MonolithSuit ();
			if (_QuantityClipsOfAdvertising == 7) _RewardAdvertisingSubject = new SVD ();
			if (_QuantityClipsOfAdvertising == 8) _RewardAdvertisingSubject = new AN94 ();
			if (_QuantityClipsOfAdvertising == 9) _RewardAdvertisingSubject = new F1 ();
				if (_QuantityClipsOfAdvertising == 10) _RewardAdvertisingSubject = Data.Artefacts [UnityEngine.Random.Range (0, Data.Artefacts.Count)];
		}
		// Above 14, the reward is a random artifact whatever the clip count.
		if (Data.CharacterD [CharacterMotion._curCharacter].Skill >14) {
				_RewardAdvertisingSubject = Data.Artefacts [UnityEngine.Random.Range (0, Data.Artefacts.Count)];
		}
	}

	/// <summary>
	/// Starts Unity Ads when the platform supports them, passing the game id string with test mode
	/// off, then marks the device as usable and sets _NoneIntertnet. On an unsupported platform
	/// only _NoneDevice is set, and _NoneIntertnet keeps its previous value.
	/// </summary>
	public static void isSupport(){
		if (UnityEngine.Advertisements.Advertisement.isSupported) {
			UnityEngine.Advertisements.Advertisement.Initialize ("YOUR_GAME_ID", false);
			_NoneDevice = false;		
			_NoneIntertnet = true;
		} else {
			_NoneDevice = true;	
		}
	}

}
