/*
 * Persists and restores a turn-based map game through JSON files in
 * Application.persistentDataPath, plus one PlayerPrefs key per save slot. SaveInJSON merges the
 * live scene (globals, tasks, characters and point caches) into the slot file, using AutoSave.json
 * as its base. After Load has opened the saved scene, InstantiateCharacterOfSave rebuilds
 * Data.TaskAll, Data.CharacterD and Data.Points from the slot, then mirrors the slot into
 * AutoSave.json. The teleport savers put the hero, and optionally a companion, into the
 * destination map's entries before a scene change. All of this runs through static state: SaveName
 * picks the slot, and the static path is reassigned by each method, including the ones AutoSave
 * calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// Holds only static members, so every caller shares one slot name, one difficulty and one path;
/// the empty constructor adds nothing.
/// </summary>
[Serializable]
[ExecuteInEditMode]
public class SaveLoad
{
	/// <summary>
	/// Slot name. "NewGame" is the value that Load and InstantiateCharacterOfSave test to take the
	/// fresh-start paths. AutoSave and InstantiateCharacterOfNewGame overwrite it with "AutoSave",
	/// so once either has run, later saves target AutoSave.json.
	/// </summary>
	public static string SaveName = "NewGame";

	/// <summary>
	/// Read only by Load, which opens the first scene for a new game only when this equals the one
	/// story name it checks; any other value, including null, loads no scene there.
	/// </summary>
	public static string StoryName;

	/// <summary>
	/// Written into every save and read back by InstantiateCharacterOfSave, where a stored 0
	/// becomes 1. InstantiateCharacterOfNewGame gives the hero two extra backpack items when this
	/// is 1 or more.
	/// </summary>
	public static float Difficulty;

	/// <summary>
	/// Shared file path that every method here reassigns. Because AutoSave runs SaveInJSON, a call
	/// to AutoSave leaves this pointing at AutoSave.json, and the teleport savers read through it
	/// again after calling AutoSave.
	/// </summary>
	public static string path;

	/// <summary>
	/// Text of the last file read by SaveInJSON or InstantiateCharacterOfSave; the teleport savers
	/// use a local variable of the same name instead.
	/// </summary>
	public static string jsonString;

	public SaveLoad()
	{
	}

	/// <summary>
	/// Merges the current scene into the slot file. The base is AutoSave.json, not the slot file,
	/// so whatever was last mirrored there (by InstantiateCharacterOfSave or an earlier autosave)
	/// supplies the other maps' entries. The current map's entries are then dropped and rebuilt
	/// from live data, and the result is written to SaveName.json. With SaveName "AutoSave", the
	/// base and the target are the same file.
	/// </summary>
	public static void SaveInJSON()
	{
		// Records the scene under the key SaveName + "CurrentScene", which Load reads to choose
		// the scene for this slot.
		PlayerPrefs.SetString(SaveName + "CurrentScene", Application.loadedLevelName);
		path = System.IO.Path.Combine(Application.persistentDataPath, "AutoSave.json");
		// Seeds AutoSave.json from the default new-game map when it is absent, so the read below
		// always finds a file and the first save inherits every map's default entries.
		if (!System.IO.File.Exists(path))
		{
			System.IO.File.WriteAllText(path, JsonUtility.ToJson(NewGameDefault.saveOneMap));
		}
		if (System.IO.File.Exists(path))
		{
			// This instance is replaced by the deserialized one two lines down; the deserialized
			// map is the one edited and written.
			SaveOneMap saveOneMap = new SaveOneMap();
			jsonString = System.IO.File.ReadAllText(path);
			saveOneMap = JsonUtility.FromJson<SaveOneMap>(jsonString);
			// Copies the global settings into the status block; InstantiateCharacterOfSave
			// restores these same fields to the same places.
			saveOneMap.staS.helpBool = Inventory._HelpBool;
			saveOneMap.staS.CurrentScene = Application.loadedLevelName;
			saveOneMap.staS.gameSpeed = DataManager.GameSpeed;
			saveOneMap.staS.sizeMap = DataManager.sizeMap;

			// The selected character index and the remaining move points come from
			// CharacterMotion, and the loader puts them back there.
			saveOneMap.staS._curCharacter = CharacterMotion._curCharacter;
			saveOneMap.staS._PointsMove = CharacterMotion._PointsMove;
			Debug.Log(saveOneMap.staS._difficultyLevel + "- saveMap.staS._difficultyLevel");
			saveOneMap.staS._difficultyLevel = Difficulty;
			Debug.Log(Difficulty + "- Difficulty");
			// Only column 0 of the 12-row status table is saved; the loader restores both column 0
			// and row 0 from these same 12 values.
			for (int i = 0; i < 12; i++)
			{
				saveOneMap.staS.statusG[i] = DataManager.Status[i, 0];
			}
			// Drops every entry that belongs to the current map, so the loops below can append
			// fresh ones without duplicates. RemoveAt shifts later items left, and j-- revisits
			// the same index. Example: with [A here, B here, C elsewhere], j=0 removes A and j
			// drops to -1. The increment brings j back to 0, B is removed, and only C remains.
			for (int j = 0; j < saveOneMap.charactersAndPionts.Count; j++)
			{
				if (saveOneMap.charactersAndPionts[j]._curMap == Application.loadedLevelName)
				{
					saveOneMap.charactersAndPionts.RemoveAt(j);
					j--;
				}
			}
			// Tasks are global, not per map, so the stored list is replaced entirely from
			// Data.TaskAll.
			saveOneMap.staS._task.Clear();
			foreach (ConstructorTasks _task in Data.TaskAll)
			{
				// Each task keeps its name, map, point name, and its subject, kill, guide, faction
				// and dealer fields. The loader maps the name back to a task class and reads the
				// dealer number to choose the task's portrait.
				TaskForSave taskForSafe = new TaskForSave();
				taskForSafe._nameTask = _task.NameTask;
				taskForSafe._questSubjectName = _task.QuestSubject.NameSubject;
				taskForSafe._killCharacterName = _task.KillCharacterName;
				taskForSafe._namePointTask = _task.NamePointTask;
				taskForSafe._numberDealer = _task.NumberDealer;
				taskForSafe._numberTurgetInData = _task.NumberTurgetInData;
				taskForSafe._numberPointOfGuide = _task.NumberPointOfGuide;
				taskForSafe._mapName = _task.MapName;
				taskForSafe._groupName = _task.GroupName;
				taskForSafe._numberEnemy = _task.NumberEnemy;
				saveOneMap.staS._task.Add(taskForSafe);
			}

			// One entry per live character, tagged with the current map. The loader switches on
			// _nameCharac to choose the character class, while _nameU becomes the unit's object
			// name; equipment is stored by item name and state.
			for (int k = 0; k < Data.CharacterD.Count; k++)
			{
				CharacterAndPoint characterAndPoint = new CharacterAndPoint();
				characterAndPoint._curMap = Application.loadedLevelName;
				characterAndPoint._nameU = Data.CharacterD[k].NameU;
				characterAndPoint._nameCharac = Data.CharacterD[k].NameCharac;
				characterAndPoint._typeCharInt = Data.CharacterD[k].TypeChInt;
				characterAndPoint._controlGamer = Data.CharacterD[k].ControlGamer;
				characterAndPoint._life = Data.CharacterD[k].Life;
				// Position is stored as the hex's name; the loader resolves it against Gexa.GexLib
				// and the scene's objects.
				characterAndPoint._curGexCharName = Data.CharacterD[k].CurGexChar.NameGex;
				characterAndPoint._skill = Data.CharacterD[k].Skill;
				characterAndPoint._suitCharName = Data.CharacterD[k].SuitChar.NameSubject;
				characterAndPoint._suitCharState = Data.CharacterD[k].SuitChar.State;
				characterAndPoint._weaponCharName = Data.CharacterD[k].WeaponChar.NameSubject;
				characterAndPoint._weaponCharState = Data.CharacterD[k].WeaponChar.State;
				characterAndPoint._weaponCharSightInstallation = Data.CharacterD[k].WeaponChar.SightInstallation;
				characterAndPoint._artCharName = Data.CharacterD[k].ArtChar.NameSubject;
				// A character without a detector leaves _detectorCharName at whatever
				// CharacterAndPoint starts with; the loader only applies the name when the rebuilt
				// character has a detector slot.
				if (Data.CharacterD[k].DetectorChar != null)
				{
					characterAndPoint._detectorCharName = Data.CharacterD[k].DetectorChar.NameSubject;
				}
				characterAndPoint._cash = Data.CharacterD[k].Cash;
				characterAndPoint._curHealth = Data.CharacterD[k].CurHealth;
				characterAndPoint._bleeding = Data.CharacterD[k].Bleeding;
				characterAndPoint._diseaseXRay = Data.CharacterD[k].DiseaseXRay;
				characterAndPoint._bonus = Data.CharacterD[k].Bonus;
				characterAndPoint._ageOfDeath = Data.CharacterD[k].AgeOfDeath;
				characterAndPoint._satietyCh = Data.CharacterD[k].Satiety;
				// Ten backpack slots are stored in order, so index l here becomes index l of the
				// restored backpack; State is stored as an int.
				for (int l = 0; l < 10; l++)
				{
					characterAndPoint._CharBackpack[l] = Data.CharacterD[k].CharBackpack[l].NameSubject;
					characterAndPoint._StateCharBackpack[l] = (int)Data.CharacterD[k].CharBackpack[l].State;
					characterAndPoint._StackCharBackpack[l] = Data.CharacterD[k].CharBackpack[l].Stack;
					characterAndPoint._StackCharBackpackWSI[l] = Data.CharacterD[k].CharBackpack[l].SightInstallation;
				}
				saveOneMap.charactersAndPionts.Add(characterAndPoint);
			}
			// Points use the same record type as characters. _nameU carries the point name, and
			// the four backpack arrays carry the point's ten-slot cache. _nameCharac is not set
			// here; the loader treats an entry with an empty _nameCharac as a point.
			for (int m = 0; m < Data.Points.Count; m++)
			{
				CharacterAndPoint characterAndPoint1 = new CharacterAndPoint();
				characterAndPoint1._curMap = Application.loadedLevelName;
				characterAndPoint1._nameU = Data.Points[m].namePoint;
				for (int n = 0; n < 10; n++)
				{
					characterAndPoint1._CharBackpack[n] = Data.Points[m].Cache[n].NameSubject;
					characterAndPoint1._StateCharBackpack[n] = (int)Data.Points[m].Cache[n].State;
					characterAndPoint1._StackCharBackpack[n] = Data.Points[m].Cache[n].Stack;
					characterAndPoint1._StackCharBackpackWSI[n] = Data.Points[m].Cache[n].SightInstallation;
				}
				saveOneMap.charactersAndPionts.Add(characterAndPoint1);
			}
			// Writes the merged map to the slot file. If the slot is absent, it is first seeded
			// with the default map and then overwritten by the next step, so the seed never
			// survives this call.
			path = System.IO.Path.Combine(Application.persistentDataPath, SaveName + ".json");
			if (!System.IO.File.Exists(path))
			{
				System.IO.File.WriteAllText(path, JsonUtility.ToJson(NewGameDefault.saveOneMap));
			}
			if (System.IO.File.Exists(path))
			{
				System.IO.File.WriteAllText(path, JsonUtility.ToJson(saveOneMap));
			}

		}
	}

	/// <summary>
	/// Opens the scene to play. A new game goes to "Kordon" only for the one story name checked,
	/// and it resets the selected character to 0. A named slot opens the scene stored under its
	/// PlayerPrefs key by SaveInJSON or the teleport savers. Both restore methods then depend on
	/// the loaded scene, because they filter by Application.loadedLevelName and find hex objects by
	/// name.
	/// </summary>
	public static void Load()
	{
		if (SaveName == "NewGame")
		{
			if (StoryName == "Странник")
				SceneManager.LoadScene("Kordon");
			// The reset runs right after the LoadScene request; Unity completes the scene change
			// on a later frame.
			CharacterMotion._curCharacter = 0;
		}
		else
		{
			SceneManager.LoadScene(PlayerPrefs.GetString(SaveName + "CurrentScene"));
		}
	}

	/// <summary>
	/// Rebuilds the live game for the loaded scene from the slot file. Global settings and status
	/// come first, then every task, then only the characters and points whose _curMap equals this
	/// scene. Entries for other maps stay in the file untouched. Nothing happens while SaveName
	/// holds the new-game value.
	/// </summary>
	public static void InstantiateCharacterOfSave()
	{
		if (SaveName != "NewGame")
		{
			Debug.Log("!newGame");
			// Инициализация заданий
			Inventory._TaskNum = 0;
			// An empty map, used only to create the slot file or AutoSave.json when either is
			// absent; the data actually restored is saveMap.
			SaveOneMap saveOneMap = new SaveOneMap();
			path = System.IO.Path.Combine(Application.persistentDataPath, SaveName + ".json");

			if (!System.IO.File.Exists(path))
			{
				System.IO.File.WriteAllText(path, JsonUtility.ToJson(saveOneMap));
			}
			if (System.IO.File.Exists(path))
			{
				jsonString = System.IO.File.ReadAllText(path);
				SaveOneMap saveMap = JsonUtility.FromJson<SaveOneMap>(jsonString);
				Inventory._HelpBool = saveMap.staS.helpBool;
				DataManager.GameSpeed = saveMap.staS.gameSpeed;
				DataManager.sizeMap = saveMap.staS.sizeMap;
				CharacterMotion._curCharacter = saveMap.staS._curCharacter;
				CharacterMotion._PointsMove = saveMap.staS._PointsMove;
				Difficulty = saveMap.staS._difficultyLevel;
				// A stored difficulty of 0 is raised to 1; any other value is kept as it is.
				if (Difficulty == 0) Difficulty = 1;
				Debug.Log(Difficulty + "- Difficulty");
				// Each of the 12 saved values fills both column 0 and row 0 of the status table
				// and is capped at 9. Example: statusG[3] = 12 makes Status[3,0] and Status[0,3]
				// both 9. At i = 0 both writes land on Status[0,0]. Cells outside row 0 and column
				// 0 keep what they held.
				for (int i = 0; i < 12; i++)
				{
					DataManager.Status[i, 0] = saveMap.staS.statusG[i];
					if (DataManager.Status[i, 0] > 9)
					{
						DataManager.Status[i, 0] = 9;
					}
					DataManager.Status[0, i] = saveMap.staS.statusG[i];
					if (DataManager.Status[0, i] > 9)
					{
						DataManager.Status[0, i] = 9;
					}
				}
				// Tasks are replaced wholesale; the instance chosen for each saved name is
				// appended in saved order.
				Data.TaskAll.Clear();

				// Each task name selects a concrete task class; every name a task carries has its
				// line. Two spellings of the lost-target name are accepted.
				foreach (TaskForSave task in saveMap.staS._task)
				{
					if (task._nameTask == "Найти Механика") Data._tasks = new TaskGlobal0();
					if (task._nameTask == "Старый скряга") Data._tasks = new TaskBasic0();
					if (task._nameTask == "Флешка убитого сталкера") Data._tasks = new TaskBasic1();
					if (task._nameTask == "Курьер") Data._tasks = new TaskBasic1_5();
					if (task._nameTask == "Информация X18") Data._tasks = new TaskBasic2();
					if (task._nameTask == "Бар") Data._tasks = new TaskBasic2_5();
					if (task._nameTask == "Завод Янтарь") Data._tasks = new TaskBasic3();
					if (task._nameTask == "Мертвый город") Data._tasks = new TaskBasic4();
					if (task._nameTask == "База Свободы") Data._tasks = new TaskBasic5();
					if (task._nameTask == "Радар") Data._tasks = new TaskBasic6();
					if (task._nameTask == "Поиск на Радаре") Data._tasks = new TaskBasic6_5();
					if (task._nameTask == "Брат") Data._tasks = new TaskBasic7();
					if (task._nameTask == "Странник") Data._tasks = new TaskBasic8();

					if (task._nameTask == "Лагерь ЧН") Data._tasks = new TaskAdditional1();
					if (task._nameTask == "Лагерь ЧН на складах") Data._tasks = new TaskAdditional1_5();
					if (task._nameTask == "Отряд ЧН") Data._tasks = new TaskAdditional2();
					if (task._nameTask == "Огневая поддержка") Data._tasks = new TaskAdditional3();
					if (task._nameTask == "Награда ЧН") Data._tasks = new TaskAdditional4();
					if (task._nameTask == "Бывай, ЧН") Data._tasks = new TaskAdditional5();
					if (task._nameTask == "Достать артефакт") Data._tasks = new TaskAdditionalEmptySubj1();
					if (task._nameTask == "Получить вознаграждение") Data._tasks = new TaskAdditionalEmptySubj2();
					if (task._nameTask == "Принести Схемы Выжигателя") Data._tasks = new TaskAdditionalEmptyMonolith();
					if (task._nameTask == "Братство Монолита") Data._tasks = new TaskAdditionalEmptyMonolith1();

					if (task._nameTask == "Найти отряд разведчиков") Data._tasks = new TaskAdditionalScoutReport();
					if (task._nameTask == "Отчет разведчиков") Data._tasks = new TaskAdditionalScoutReport0();
					if (task._nameTask == "Найти динамит") Data._tasks = new TaskAdditionalFindDinamit();
					if (task._nameTask == "Динамит доставлен") Data._tasks = new TaskAdditionalFindDinamit0();
					if (task._nameTask == "Доставить партию оружия") Data._tasks = new TaskAdditionalFindWeaponBox();
					if (task._nameTask == "Братва вооружена") Data._tasks = new TaskAdditionalFindWeaponBox0();
					if (task._nameTask == "Доставить партию комбинезонов") Data._tasks = new TaskAdditionalFindSuitBox();
					if (task._nameTask == "Братва экипирована") Data._tasks = new TaskAdditionalFindSuitBox0();
					if (task._nameTask == "Принести Декодер") Data._tasks = new TaskAdditionalDecoderMonolith();
					if (task._nameTask == "Декодер доставлен") Data._tasks = new TaskAdditionalDecoderMonolith0();
					if (task._nameTask == "Принести съедобные припасы") Data._tasks = new TaskAdditionalArmFood();
					if (task._nameTask == "Солдатский паек") Data._tasks = new TaskAdditionalArmFood0();
					if (task._nameTask == "Достать оружие") Data._tasks = new TaskAdditionalEmptyWeapon1();
					if (task._nameTask == "Достать комбинезон") Data._tasks = new TaskAdditionalEmptySuit1();
					if (task._nameTask == "Принести часть тела мутанта") Data._tasks = new TaskAdditionalEmptyMutantPart();
					if (task._nameTask == "Ликвидатор") Data._tasks = new TaskAdditionalKiller1();
					if (task._nameTask == "Провал ликвидации") Data._tasks = new TaskAdditionalKillerFail();
					if (task._nameTask == "Потерянная цель" || task._nameTask == "Потеряная цель") Data._tasks = new TaskAdditionalKillerFail0();
					if (task._nameTask == "Объект уничтожен") Data._tasks = new TaskAdditionalKiller2();
					if (task._nameTask == "Ликвидатор. Награда") Data._tasks = new TaskAdditionalKiller3();
					if (task._nameTask == "Проводник") Data._tasks = new TaskAdditionalGuide1();
					if (task._nameTask == "Заказчик на месте") Data._tasks = new TaskAdditionalGuide2();
					if (task._nameTask == "Награда проводника") Data._tasks = new TaskAdditionalGuide2_5();
					if (task._nameTask == "Бывай...") Data._tasks = new TaskAdditionalGuide3();
					if (task._nameTask == "Заказчик погиб") Data._tasks = new TaskAdditionalGuideFail();
					if (task._nameTask == "Помощь группировке") Data._tasks = new TaskAdditionalBalans0();
					if (task._nameTask == "Награда за поддержку") Data._tasks = new TaskAdditionalBalans1();
					if (task._nameTask == "До встречи...") Data._tasks = new TaskAdditionalBalans2();
					if (task._nameTask == "Провал задания группировки") Data._tasks = new TaskAdditionalBalansFail();
					if (task._nameTask == "Не оказанная помощь...") Data._tasks = new TaskAdditionalBalansFail0();

					if (task._nameTask == "Найти утерянный прибор") Data._tasks = new TaskGlobalchemist0();
					if (task._nameTask == "Информация на Кордоне") Data._tasks = new TaskGlobalchemist1();
					if (task._nameTask == "Информация в Баре") Data._tasks = new TaskGlobalchemist2();
					if (task._nameTask == "Наемники") Data._tasks = new TaskGlobalchemist3();
					if (task._nameTask == "К Радару") Data._tasks = new TaskGlobalchemist4();
					if (task._nameTask == "Снова наемники") Data._tasks = new TaskGlobalchemist6();
					if (task._nameTask == "ПДА отряда наемников") Data._tasks = new TaskGlobalchemist7();
					if (task._nameTask == "Обмен") Data._tasks = new TaskGlobalchemist8();
					if (task._nameTask == "Возвращение прототипа") Data._tasks = new TaskGlobalchemist9();
					if (task._nameTask == "ПСИ-шлем на базе") Data._tasks = new TaskGlobalchemist10();
					if (task._nameTask == "Личное время") Data._tasks = new TaskGlobalchemist11();

					// Map and point name are restored for every task. The remaining fields are
					// restored only for the four quest kinds tested next, so other tasks keep
					// their constructor values.
					Data._tasks.MapName = task._mapName;
					Data._tasks.NamePointTask = task._namePointTask;

					if (Data._tasks.SubjectQuest || Data._tasks.KillQuest || Data._tasks.GuideQuest || Data._tasks.BalansQuest)
					{
						Data._tasks.QuestSubject.NameSubject = task._questSubjectName;
						Data._tasks.KillCharacterName = task._killCharacterName;
						Data._tasks.NumberTurgetInData = task._numberTurgetInData;
						Data._tasks.NumberPointOfGuide = task._numberPointOfGuide;
						Data._tasks.NumberEnemy = task._numberEnemy;
						Data._tasks.GroupName = task._groupName;
						Data._tasks.NumberDealer = task._numberDealer;
						// NumberDealer picks the portrait shown for the task, the dealer's own
						// ImageChar. Any value outside 1–11 leaves the constructor's image in place.
						if (Data._tasks.NumberDealer == 1) Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");
						if (Data._tasks.NumberDealer == 2) Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharCloak128");
						if (Data._tasks.NumberDealer == 3) Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharBerill128");
						if (Data._tasks.NumberDealer == 4) Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharPC596_128");
						if (Data._tasks.NumberDealer == 5) Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharMersenary128");
						if (Data._tasks.NumberDealer == 6) Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharWindFreedom128");
						if (Data._tasks.NumberDealer == 7) Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharChN_1_128");
						if (Data._tasks.NumberDealer == 8) Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharMonolit128");
						if (Data._tasks.NumberDealer == 9) Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/Izlom128");
						if (Data._tasks.NumberDealer == 10) Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconZombySuit128");
						if (Data._tasks.NumberDealer == 11) Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/saharov128");
					}
					Data.TaskAll.Add(Data._tasks);
				}
				// Entries for other maps are skipped. Within the current map, a non-empty
				// _nameCharac marks a character and an empty one marks a point, the same split
				// SaveInJSON writes.
				foreach (CharacterAndPoint charP in saveMap.charactersAndPionts)
				{
					if (charP._curMap == Application.loadedLevelName)
					{
						if (charP._nameCharac != string.Empty)
						{
							// Character names choose the class. Two names map to Netral, and two
							// spellings map to ClearSky, so saves using either spelling load.
							if (charP._nameCharac == "Странник") Data._character = new Hero();
							if (charP._nameCharac == "Плоть") Data._character = new Flesh();
							if (charP._nameCharac == "Кабан") Data._character = new Hog();
							if (charP._nameCharac == "Слепой пес") Data._character = new Dog();
							if (charP._nameCharac == "Псевдособака") Data._character = new PseudoDog();
							if (charP._nameCharac == "Нетралы" || charP._nameCharac == "Одиночки") Data._character = new Netral();
							if (charP._nameCharac == "Бандиты") Data._character = new Bandit();
							if (charP._nameCharac == "Военные") Data._character = new Army();
							if (charP._nameCharac == "Долг") Data._character = new Duty();
							if (charP._nameCharac == "Чистое небо" || charP._nameCharac == "Чистое_небо") Data._character = new ClearSky();
							if (charP._nameCharac == "Наемники") Data._character = new Mercenary();
							if (charP._nameCharac == "Свобода") Data._character = new Freedom();
							if (charP._nameCharac == "Зомби") Data._character = new Zomby();
							if (charP._nameCharac == "Снорк") Data._character = new Snork();
							if (charP._nameCharac == "Монолит") Data._character = new Monolith();
							if (charP._nameCharac == "Ученые") Data._character = new Scientist();

							// Equipment is overwritten only when a name was saved; an empty name
							// leaves the item the character's constructor gave it.
							Data._character.ControlGamer = charP._controlGamer;
							if (charP._suitCharName != string.Empty)
							{
								Data._character.SuitChar.NameSubject = charP._suitCharName;
								Data._character.SuitChar.State = charP._suitCharState;
							}
							if (charP._weaponCharName != string.Empty)
							{
								Data._character.WeaponChar.NameSubject = charP._weaponCharName;
								Data._character.WeaponChar.State = charP._weaponCharState;
								Data._character.WeaponChar.SightInstallation = charP._weaponCharSightInstallation;
							}
							if (charP._artCharName != string.Empty)
							{
								Data._character.ArtChar.NameSubject = charP._artCharName;
							}
							// The detector name is applied only if the constructed character has a
							// detector slot at all.
							if (Data._character.DetectorChar != null)
							{
								if (charP._detectorCharName != string.Empty)
								{
									Data._character.DetectorChar.NameSubject = charP._detectorCharName;
								}
							}

							// Empty slots keep the constructor's item. A restored Stack of 0
							// becomes 1, so a filled slot always holds at least one item.
							for (int n = 0; n < 10; n++)
							{
								if (charP._CharBackpack[n] != string.Empty)
								{
									Data._character.CharBackpack[n].NameSubject = charP._CharBackpack[n];
									Data._character.CharBackpack[n].State = charP._StateCharBackpack[n];
									Data._character.CharBackpack[n].Stack = charP._StackCharBackpack[n];
									Data._character.CharBackpack[n].SightInstallation = charP._StackCharBackpackWSI[n];
									if (Data._character.CharBackpack[n].Stack == 0) Data._character.CharBackpack[n].Stack = 1;
								}
							}

							// Health drives the bar on the unit's first child. Its x scale is
							// CurHealth / 100, and its x offset is (scale - 0.5) / 2. So the left
							// edge, the offset minus half the scale, stays at -0.25 for a bar one
							// unit wide; CurHealth 100 gives scale 1 at offset 0.25. A dead unit
							// gets health 0 and a zero-width bar.
							Data._character.CurHealth = charP._curHealth;

							if (charP._life == true)
							{
								Data._character.CharUnits.transform.GetChild(0).transform.localPosition = new Vector3((Data._character.CurHealth / 100 - 0.5f) / 2, 0.5f);
								Data._character.CharUnits.transform.GetChild(0).transform.localScale = new Vector3(Data._character.CurHealth / 100, 0.3f);
							}
							else
							{
								Data._character.CurHealth = 0;
								Data._character.CharUnits.transform.GetChild(0).transform.localScale = new Vector3(0, 0.3f);
							}
							// Skill is only raised from the save, never lowered, so the
							// constructor's skill acts as a floor.
							if (Data._character.Skill < charP._skill)
						{ 
							Data._character.Skill = charP._skill;
						}
							// Looks up the saved hex by name. With several matches the last one
							// wins; with none, the constructor's hex stays.
							for (int n = 0; n < Gexa.GexLib.Count; n++)
							{
								if (Gexa.GexLib[n].NameGex == charP._curGexCharName)
								{
									Data._character.CurGexChar = Gexa.GexLib[n];
									Data._character.TaskGexChar = Gexa.GexLib[n];
								}
							}
							// NameU and position are set before the add and the SortPositionChar
							// call, because SortPositionChar compares the NameU and hex of the
							// last list entry and shifts it from its current position.
							Data._character.NameU = charP._nameU;
							Data._character.CharUnits.name = charP._nameU;
							// GameObject.Find needs a scene object named exactly like the hex
							// chosen above; the unit is placed on that object's position.
							Data._character.CharUnits.transform.position = GameObject.Find(Data._character.CurGexChar.NameGex).transform.position;
							Data._character.Bonus = charP._bonus;
							Data._character.Bleeding = charP._bleeding;
							Data._character.DiseaseXRay = charP._diseaseXRay;
							Data._character.Cash = charP._cash;
							// Life is restored after the health bar was drawn from the saved
							// _life, so the bar and the flag agree.
							Data._character.Life = charP._life;
							Data._character.AgeOfDeath = charP._ageOfDeath;
							Data._character.Satiety = charP._satietyCh;
							Data.CharacterD.Add(Data._character);
							SortPositionChar();
						}

						// Point names choose the point class; they must match the names SaveInJSON
						// wrote from each point's namePoint.
						if (charP._nameCharac == string.Empty)
						{
							if (charP._nameU == "АТП") Data.point = new ATP();
							if (charP._nameU == "Элеватор") Data.point = new Elevator();
							if (charP._nameU == "Деревня новичков") Data.point = new BaseNovice();
							if (charP._nameU == "Болото радиоактивных отходов") Data.point = new XRaySwamp();
							if (charP._nameU == "Перевернутый тепловоз") Data.point = new Locomotive();
							if (charP._nameU == "Разбитый грузовик") Data.point = new TruckBroken();
							if (charP._nameU == "Военная база") Data.point = new ArmBase();
							if (charP._nameU == "Перевернутый УАЗик") Data.point = new UAZBroken();
							if (charP._nameU == "Логово мутантов на кордоне") Data.point = new MutantBaseKordon();
							if (charP._nameU == "Дорога на свалку") Data.point = new DumpRoad();
							if (charP._nameU == "Блок-пост приемник") Data.point = new BlockPost();
							if (charP._nameU == "Стоянка брошенной техники") Data.point = new AbandonedMachinery();
							if (charP._nameU == "Аномальная трясина") Data.point = new AnomalySwamp();
							if (charP._nameU == "Дорога на болото") Data.point = new SwampRoad();
							if (charP._nameU == "Ангар") Data.point = new Hangar();
							if (charP._nameU == "Дорога на НИИ Агропром") Data.point = new AgropromRoad();
							if (charP._nameU == "Бетонные плиты") Data.point = new ConcretePlates();
							if (charP._nameU == "Привал диггеров") Data.point = new HaltDiggers();
							if (charP._nameU == "Барьер") Data.point = new Barrier();
							if (charP._nameU == "Привал диггеров") Data.point = new HaltDiggers();
							if (charP._nameU == "Дорога в темную долину") Data.point = new DarkValleyRoad();
							if (charP._nameU == "Брошенный экскаватор") Data.point = new ExcavatorBroken();
							if (charP._nameU == "Логово мутантов на свалке") Data.point = new MutantBaseDump();
							if (charP._nameU == "Автобусная остановка") Data.point = new BusStation();
							if (charP._nameU == "Завод Агропром") Data.point = new FactoryAgroprom();
							if (charP._nameU == "Лагерь на болоте") Data.point = new CampOnSwamp();
							if (charP._nameU == "Институт Агропром") Data.point = new InstituteAgroprom();
							if (charP._nameU == "Пещера с аномалиями") Data.point = new AnomalyCave();
							if (charP._nameU == "Вентиляционная шахта") Data.point = new AirShaft();
							if (charP._nameU == "Логово мутантов на Агропроме") Data.point = new MutantAgroprom();
							if (charP._nameU == "Бронетранспортер") Data.point = new BTR();
							if (charP._nameU == "Лежка кровососов") Data.point = new CampBloodsucker();
							if (charP._nameU == "Бродячие зомби") Data.point = new ZombyStation();
							if (charP._nameU == "Переход на янтарь") Data.point = new RoadAmber();
							if (charP._nameU == "Дальний блокпост") Data.point = new FarBlockpost();
							if (charP._nameU == "Лежка мутантов") Data.point = new MutantDarkValley();
							if (charP._nameU == "Ферма") Data.point = new FarmDarkValley();
							if (charP._nameU == "АЗС") Data.point = new AZS();
							if (charP._nameU == "Аномалия темной долины") Data.point = new AnomalyDarkValley();
							if (charP._nameU == "Старый завод") Data.point = new OldFactory();
							if (charP._nameU == "Тропинка зомби") Data.point = new ZombyTrail();
							if (charP._nameU == "Цеха старой фабрики") Data.point = new FactoryShops();
							if (charP._nameU == "Груда камней") Data.point = new Stones();
							if (charP._nameU == "Блокпост у фермы") Data.point = new BlockpostFarm();
							if (charP._nameU == "Лесная тропа") Data.point = new ForestTrail();
							if (charP._nameU == "Собачья тропа") Data.point = new DogsTrail();
							if (charP._nameU == "Блокпост Юго-восток") Data.point = new BlockpostSouthEast();
							if (charP._nameU == "Насосная станция") Data.point = new PumpingStation();
							if (charP._nameU == "База Долга") Data.point = new BaseDuty();
							if (charP._nameU == "Блокпост Северо-запад") Data.point = new BlockpostNorthWest();
							if (charP._nameU == "Дорога на военные склады") Data.point = new RoadMilitary();
							if (charP._nameU == "Старая дорога") Data.point = new OldRoad();
							if (charP._nameU == "Привал нетралов") Data.point = new HaltNetrals();
							if (charP._nameU == "Нора мутантов") Data.point = new HoleMutants();
							if (charP._nameU == "Аномалия Кольцо") Data.point = new AnomalyRing();
							if (charP._nameU == "Разбитая дорога") Data.point = new BrokenRoad();
							if (charP._nameU == "Путь на Янтарь") Data.point = new PathToAmber();
							if (charP._nameU == "Путь на военные склады") Data.point = new PathToStorage();
							if (charP._nameU == "Горком КПСС") Data.point = new GorkomKPSS();

							if (charP._nameU == "Мертвый хутор") Data.point = new DeadFarmstead();
							if (charP._nameU == "Квартал зомби") Data.point = new ZombiePark();
							if (charP._nameU == "Березовая роща") Data.point = new BirchGrove();
							if (charP._nameU == "Магазин промтовары") Data.point = new ShopPromtovari();
							if (charP._nameU == "Аномалия Пустыня") Data.point = new AnomalyDesert();
							if (charP._nameU == "Родник") Data.point = new Spring();
							if (charP._nameU == "Хижина сумашедшего сталкера") Data.point = new MadStalker();
							if (charP._nameU == "Штаб военной базы") Data.point = new HeadquartersBase();
							if (charP._nameU == "Барьер монолита") Data.point = new BarrierMonolith();
							if (charP._nameU == "Упавший вертолет") Data.point = new FallenHelicopter();
							if (charP._nameU == "Тропа в рыжий лес") Data.point = new TrailRedForest();
							if (charP._nameU == "Блокпост наемников") Data.point = new BlockpostMercenary();
							if (charP._nameU == "Тихий хутор") Data.point = new QuietCountryside();
							if (charP._nameU == "Дорога между холмами") Data.point = new RoadBetweenHills();
							if (charP._nameU == "Привал на плитах") Data.point = new HaltOnPlates();
							if (charP._nameU == "Перекресток") Data.point = new IntersectionRoad();
							if (charP._nameU == "Водонапорная башня") Data.point = new WaterTower();
							if (charP._nameU == "Укрепточка нетралов") Data.point = new PointNetrals();
							if (charP._nameU == "Тайная тропа в мертвый город") Data.point = new TrailToDeadCity();
							if (charP._nameU == "Дорога через дикую территорию") Data.point = new RoadFromWildTerritory();
							if (charP._nameU == "Путь к дикой территории") Data.point = new WildTerritory();
							if (charP._nameU == "Бункер ученых") Data.point = new BunkerOfScientists();
							if (charP._nameU == "Переход к НИИ Агропром") Data.point = new FromAmberToAgroprom();
							if (charP._nameU == "Заводской КПП") Data.point = new KPPAmber();
							if (charP._nameU == "Островок на высохшем озере") Data.point = new IsletOnLake();
							if (charP._nameU == "Проводник к военным складам") Data.point = new guideToMilitary();
							if (charP._nameU == "Проводник к Янтарю") Data.point = new GuideToAmber();
							if (charP._nameU == "Завод Янтарь") Data.point = new FactoryAmber();
							if (charP._nameU == "Тунель с аномалиями") Data.point = new TunnelAnomaly();
							if (charP._nameU == "Дальний рубеж") Data.point = new FarFronter();
							if (charP._nameU == "Укрытие в лесу") Data.point = new TailInForest();
							if (charP._nameU == "Южный блокпост радара") Data.point = new SouthBlockpostRadar();
							if (charP._nameU == "Аномалии") Data.point = new AnomalyRadar();
							if (charP._nameU == "Вход в подземный бункер") Data.point = new SubBunker();
							if (charP._nameU == "База выжигателя") Data.point = new BaseRadar();

							if (charP._nameU == "Мертвый овраг") Data.point = new Ravine();
							if (charP._nameU == "Разрушенный НИИ") Data.point = new DestroyedInstitut();
							if (charP._nameU == "Сбитый вертолет") Data.point = new DestroyedHelicopter();
							if (charP._nameU == "Стоянка на камнях") Data.point = new StonesRadar();
							if (charP._nameU == "Лесной привал") Data.point = new ForestRadar();
							if (charP._nameU == "Мертвый лес") Data.point = new DeadFofest();
							if (charP._nameU == "Старый капер") Data.point = new OldCaper();
							if (charP._nameU == "Казармы в шахте") Data.point = new BarracksInTheMine();
							if (charP._nameU == "Лихая тропа") Data.point = new DashingTrail();
							if (charP._nameU == "Мост в Лиманск") Data.point = new BridgeToLimansk();
							if (charP._nameU == "Аномалия Симбиот") Data.point = new AnomalySimbiot();
							if (charP._nameU == "Брошенный бункер") Data.point = new Abandonedbunker();
							if (charP._nameU == "Аномальная поляна") Data.point = new AnomalyGlade();
							if (charP._nameU == "Ведьмин круг") Data.point = new WitchCircle();
							if (charP._nameU == "Т-64") Data.point = new T64();
							if (charP._nameU == "Деборкадер") Data.point = new Deborkader();
							if (charP._nameU == "Блокпост ''Север''") Data.point = new CheckpointNorth();
							if (charP._nameU == "Собачья стоянка") Data.point = new DogParking();

							// Restores the point's cache with the same empty-slot and zero-stack
							// rules as the character backpack above.
							for (int n = 0; n < 10; n++)
							{
								if (charP._CharBackpack[n] != string.Empty)
								{
									Data.point.Cache[n].NameSubject = charP._CharBackpack[n];
									Data.point.Cache[n].State = charP._StateCharBackpack[n];
									Data.point.Cache[n].Stack = charP._StackCharBackpack[n];
									Data.point.Cache[n].SightInstallation = charP._StackCharBackpackWSI[n];
									if (Data.point.Cache[n].Stack == 0) Data.point.Cache[n].Stack = 1;
								}
							}
							// This method only appends to Data.CharacterD and Data.Points; it
							// never clears them.
							Data.Points.Add(Data.point);
						}
					}
				}


				// Mirrors the restored slot into AutoSave.json, overwriting it. Because SaveInJSON
				// always starts from AutoSave.json, later saves in this session build on the
				// loaded slot's entries for other maps.
				path = System.IO.Path.Combine(Application.persistentDataPath, "AutoSave.json");
				if (!System.IO.File.Exists(path))
				{
					System.IO.File.WriteAllText(path, JsonUtility.ToJson(saveOneMap));
				}
				if (System.IO.File.Exists(path))
				{
					System.IO.File.WriteAllText(path, JsonUtility.ToJson(saveMap));
				}
			}
		}
	}

	/// <summary>
	/// Saves before a teleport to another map. It writes the destination scene under this slot's
	/// PlayerPrefs key and counts the stored entries that belong to the destination. When there are
	/// none, it resets the default map, writes it over the slot file and autosaves. It then reloads
	/// the file held in the static path and updates the hero's entry on the destination map.
	/// </summary>
	public static void SaveTelport()
	{
		// Data.Points[Inventory._CurrentPoint[0]] is the point in use; its Teleport is the
		// destination scene name, which is also compared against _curMap below.
		PlayerPrefs.SetString(SaveName + "CurrentScene", Data.Points[Inventory._CurrentPoint[0]].Teleport);

		path = System.IO.Path.Combine(Application.persistentDataPath, SaveName + ".json");
		if (!System.IO.File.Exists(path))
		{
			System.IO.File.WriteAllText(path, JsonUtility.ToJson(NewGameDefault.saveOneMap));
		}
		if (System.IO.File.Exists(path))
		{
			// This local jsonString shadows the static field, which this method leaves unchanged.
			string jsonString = System.IO.File.ReadAllText(path);
			SaveOneMap saveMap = JsonUtility.FromJson<SaveOneMap>(jsonString);
			saveMap.staS.helpBool = Inventory._HelpBool;
			saveMap.staS.CurrentScene = Application.loadedLevelName;
			saveMap.staS.gameSpeed = DataManager.GameSpeed;
			saveMap.staS.sizeMap = DataManager.sizeMap;
			saveMap.staS._curCharacter = CharacterMotion._curCharacter;
			saveMap.staS._PointsMove = CharacterMotion._PointsMove;

			saveMap.staS._difficultyLevel = Difficulty;
			Debug.Log(Difficulty + "- Difficulty");
			// Tasks are serialized exactly as SaveInJSON does it.
			saveMap.staS._task.Clear();
			foreach (ConstructorTasks _task in Data.TaskAll)
			{
				TaskForSave taskForSafe = new TaskForSave();
				taskForSafe._nameTask = _task.NameTask;
				taskForSafe._questSubjectName = _task.QuestSubject.NameSubject;
				taskForSafe._killCharacterName = _task.KillCharacterName;
				taskForSafe._namePointTask = _task.NamePointTask;
				taskForSafe._numberDealer = _task.NumberDealer;
				taskForSafe._numberTurgetInData = _task.NumberTurgetInData;
				taskForSafe._numberPointOfGuide = _task.NumberPointOfGuide;
				taskForSafe._mapName = _task.MapName;
				taskForSafe._groupName = _task.GroupName;
				taskForSafe._numberEnemy = _task.NumberEnemy;
				saveMap.staS._task.Add(taskForSafe);
			}
			// Counts the stored entries for the destination map; zero means the destination has no
			// entries in this file yet.
			int del = 0;
			foreach (CharacterAndPoint charP in saveMap.charactersAndPionts)
			{
				if (charP._curMap == Data.Points[Inventory._CurrentPoint[0]].Teleport)
				{
					del++;
				}
			}
			if (del == 0)
			{
				// Rebuilds NewGameDefault.saveOneMap and writes it over the slot file, then
				// AutoSave stores the current scene. AutoSave sets SaveName to "AutoSave" and
				// leaves the static path on AutoSave.json, so the read below takes that file and
				// later saves go to the autosave slot.
				NewGameDefault.initializationNewGame();
				if (!System.IO.File.Exists(path))
				{
					System.IO.File.WriteAllText(path, JsonUtility.ToJson(NewGameDefault.saveOneMap));
				}
				if (System.IO.File.Exists(path))
				{
					System.IO.File.WriteAllText(path, JsonUtility.ToJson(NewGameDefault.saveOneMap));
				}
				AutoSave();
			}
			// Reads the file again so the hero lookup below works on what is now stored, including
			// any default entries just written.
			saveMap = JsonUtility.FromJson<SaveOneMap>(System.IO.File.ReadAllText(path));
			foreach (CharacterAndPoint charP in saveMap.charactersAndPionts)
			{
				// Only the entry named for the hero on the destination map is updated, with
				// CharacterD[0] as its source. The file is written inside the loop, once for each
				// matching entry.
				if (charP._nameU == "Странник" && charP._curMap == Data.Points[Inventory._CurrentPoint[0]].Teleport)
				{
					charP._nameCharac = Data.CharacterD[0].NameCharac;
					charP._controlGamer = Data.CharacterD[0].ControlGamer;
					charP._curHealth = Data.CharacterD[0].CurHealth;
					charP._suitCharName = Data.CharacterD[0].SuitChar.NameSubject;
					charP._suitCharState = Data.CharacterD[0].SuitChar.State;
					charP._weaponCharName = Data.CharacterD[0].WeaponChar.NameSubject;
					charP._weaponCharState = Data.CharacterD[0].WeaponChar.State;
					charP._weaponCharSightInstallation = Data.CharacterD[0].WeaponChar.SightInstallation;
					charP._artCharName = Data.CharacterD[0].ArtChar.NameSubject;
					charP._detectorCharName = Data.CharacterD[0].DetectorChar.NameSubject;
					charP._skill = Data.CharacterD[0].Skill;
					charP._bonus = Data.CharacterD[0].Bonus;
					charP._bleeding = Data.CharacterD[0].Bleeding;
					charP._diseaseXRay = Data.CharacterD[0].DiseaseXRay;
					charP._cash = Data.CharacterD[0].Cash;
					charP._life = Data.CharacterD[0].Life;
					charP._ageOfDeath = Data.CharacterD[0].AgeOfDeath;
					charP._satietyCh = Data.CharacterD[0].Satiety;

					// The hero's hex becomes TeleportGex of the point in use, the arrival hex in
					// the destination scene, so the hero appears there after loading.
					charP._curGexCharName = Data.Points[Inventory._CurrentPoint[0]].TeleportGex.NameGex;
					for (int n = 0; n < 10; n++)
					{
						charP._CharBackpack[n] = Data.CharacterD[0].CharBackpack[n].NameSubject;
						charP._StateCharBackpack[n] = (int)Data.CharacterD[0].CharBackpack[n].State;
						charP._StackCharBackpack[n] = Data.CharacterD[0].CharBackpack[n].Stack;
						charP._StackCharBackpackWSI[n] = Data.CharacterD[0].CharBackpack[n].SightInstallation;
					}
					System.IO.File.WriteAllText(path, JsonUtility.ToJson(saveMap));

				}
			}
		}
	}

	/// <summary>
	/// Runs the same steps as SaveTelport, then appends a new entry for Inventory.UnionCharacter on
	/// the destination map, on the same arrival hex as the hero, and writes the file once at the
	/// end.
	/// </summary>
	public static void SaveTelportWihtUnion()
	{
		PlayerPrefs.SetString(SaveName + "CurrentScene", Data.Points[Inventory._CurrentPoint[0]].Teleport);

		path = System.IO.Path.Combine(Application.persistentDataPath, SaveName + ".json");
		if (!System.IO.File.Exists(path))
		{
			System.IO.File.WriteAllText(path, JsonUtility.ToJson(NewGameDefault.saveOneMap));
		}
		if (System.IO.File.Exists(path))
		{
			string jsonString = System.IO.File.ReadAllText(path);
			SaveOneMap saveMap = JsonUtility.FromJson<SaveOneMap>(jsonString);
			saveMap.staS.helpBool = Inventory._HelpBool;
			saveMap.staS.CurrentScene = Application.loadedLevelName;
			saveMap.staS.gameSpeed = DataManager.GameSpeed;
			saveMap.staS.sizeMap = DataManager.sizeMap;
			saveMap.staS._curCharacter = CharacterMotion._curCharacter;
			saveMap.staS._PointsMove = CharacterMotion._PointsMove;
			saveMap.staS._difficultyLevel = Difficulty;
			Debug.Log(Difficulty + "- Difficulty");
			saveMap.staS._task.Clear();
			foreach (ConstructorTasks _task in Data.TaskAll)
			{
				TaskForSave taskForSafe = new TaskForSave();
				taskForSafe._nameTask = _task.NameTask;
				taskForSafe._questSubjectName = _task.QuestSubject.NameSubject;
				taskForSafe._killCharacterName = _task.KillCharacterName;
				taskForSafe._namePointTask = _task.NamePointTask;
				taskForSafe._numberDealer = _task.NumberDealer;
				taskForSafe._numberTurgetInData = _task.NumberTurgetInData;
				taskForSafe._numberPointOfGuide = _task.NumberPointOfGuide;
				taskForSafe._mapName = _task.MapName;
				taskForSafe._groupName = _task.GroupName;
				taskForSafe._numberEnemy = _task.NumberEnemy;
				saveMap.staS._task.Add(taskForSafe);
			}
			int del = 0;
			foreach (CharacterAndPoint charP in saveMap.charactersAndPionts)
			{
				if (charP._curMap == Data.Points[Inventory._CurrentPoint[0]].Teleport)
				{
					del++;
				}
			}
			if (del == 0)
			{
				NewGameDefault.initializationNewGame();
				if (!System.IO.File.Exists(path))
				{
					System.IO.File.WriteAllText(path, JsonUtility.ToJson(NewGameDefault.saveOneMap));
				}
				if (System.IO.File.Exists(path))
				{
					System.IO.File.WriteAllText(path, JsonUtility.ToJson(NewGameDefault.saveOneMap));
				}
				AutoSave();
			}
			saveMap = JsonUtility.FromJson<SaveOneMap>(System.IO.File.ReadAllText(path));
			// Unlike SaveTelport, the hero update is not written inside the loop; the single write
			// after the companion is appended stores both.
			foreach (CharacterAndPoint charP in saveMap.charactersAndPionts)
			{
				if (charP._nameU == "Странник" && charP._curMap == Data.Points[Inventory._CurrentPoint[0]].Teleport)
				{
					charP._nameCharac = Data.CharacterD[0].NameCharac;
					charP._controlGamer = Data.CharacterD[0].ControlGamer;
					charP._curHealth = Data.CharacterD[0].CurHealth;
					charP._suitCharName = Data.CharacterD[0].SuitChar.NameSubject;
					charP._suitCharState = Data.CharacterD[0].SuitChar.State;
					charP._weaponCharName = Data.CharacterD[0].WeaponChar.NameSubject;
					charP._weaponCharState = Data.CharacterD[0].WeaponChar.State;
					charP._weaponCharSightInstallation = Data.CharacterD[0].WeaponChar.SightInstallation;
					charP._artCharName = Data.CharacterD[0].ArtChar.NameSubject;
					charP._detectorCharName = Data.CharacterD[0].DetectorChar.NameSubject;
					charP._skill = Data.CharacterD[0].Skill;
					charP._bonus = Data.CharacterD[0].Bonus;
					charP._bleeding = Data.CharacterD[0].Bleeding;
					charP._diseaseXRay = Data.CharacterD[0].DiseaseXRay;
					charP._cash = Data.CharacterD[0].Cash;
					charP._life = Data.CharacterD[0].Life;
					charP._ageOfDeath = Data.CharacterD[0].AgeOfDeath;
					charP._satietyCh = Data.CharacterD[0].Satiety;

					charP._curGexCharName = Data.Points[Inventory._CurrentPoint[0]].TeleportGex.NameGex;
					for (int n = 0; n < 10; n++)
					{
						charP._CharBackpack[n] = Data.CharacterD[0].CharBackpack[n].NameSubject;
						charP._StateCharBackpack[n] = (int)Data.CharacterD[0].CharBackpack[n].State;
						charP._StackCharBackpack[n] = Data.CharacterD[0].CharBackpack[n].Stack;
						charP._StackCharBackpackWSI[n] = Data.CharacterD[0].CharBackpack[n].SightInstallation;
					}
				}
			}
			// The companion is stored with its unit object's name as _nameU and its NameCharac as
			// _nameCharac, which the loader uses to choose its class. It is appended, not merged,
			// so each call adds one more entry.
			CharacterAndPoint union = new CharacterAndPoint();
			union._curMap = Data.Points[Inventory._CurrentPoint[0]].Teleport;
			union._nameCharac = Inventory.UnionCharacter.NameCharac;
			union._nameU = Inventory.UnionCharacter.CharUnits.name;
			union._controlGamer = Inventory.UnionCharacter.ControlGamer;
			union._curHealth = Inventory.UnionCharacter.CurHealth;
			union._suitCharName = Inventory.UnionCharacter.SuitChar.NameSubject;
			union._suitCharState = Inventory.UnionCharacter.SuitChar.State;
			union._weaponCharName = Inventory.UnionCharacter.WeaponChar.NameSubject;
			union._weaponCharState = Inventory.UnionCharacter.WeaponChar.State;
			union._weaponCharSightInstallation = Inventory.UnionCharacter.WeaponChar.SightInstallation;
			union._artCharName = Inventory.UnionCharacter.ArtChar.NameSubject;
			union._detectorCharName = Inventory.UnionCharacter.DetectorChar.NameSubject;
			union._skill = Inventory.UnionCharacter.Skill;
			union._bonus = Inventory.UnionCharacter.Bonus;
			union._bleeding = Inventory.UnionCharacter.Bleeding;
			union._diseaseXRay = Inventory.UnionCharacter.DiseaseXRay;
			union._cash = Inventory.UnionCharacter.Cash;
			union._life = Inventory.UnionCharacter.Life;
			union._ageOfDeath = Inventory.UnionCharacter.AgeOfDeath;
			union._satietyCh = Inventory.UnionCharacter.Satiety;

			// The hero and the companion get the same arrival hex. When both are loaded,
			// SortPositionChar shifts whichever is added later off the hex centre.
			union._curGexCharName = Data.Points[Inventory._CurrentPoint[0]].TeleportGex.NameGex;
			for (int n = 0; n < 10; n++)
			{

				union._CharBackpack[n] = Inventory.UnionCharacter.CharBackpack[n].NameSubject;
				union._StateCharBackpack[n] = (int)Inventory.UnionCharacter.CharBackpack[n].State;
				union._StackCharBackpack[n] = Inventory.UnionCharacter.CharBackpack[n].Stack;
				union._StackCharBackpackWSI[n] = Inventory.UnionCharacter.CharBackpack[n].SightInstallation;
			}
			saveMap.charactersAndPionts.Add(union);
			System.IO.File.WriteAllText(path, JsonUtility.ToJson(saveMap));
		}
	}

	#region Чтение джисон для нью гейм 



	/// <summary>
	/// Starts a new game in the current scene from NewGameDefault.saveOneMap. It replaces the tasks
	/// with the two starting ones, resets globals and status, and builds the characters and points
	/// whose _curMap is "Kordon". It then switches the slot to "AutoSave", writes the default map
	/// to AutoSave.json, and autosaves so the live scene is layered on top.
	/// </summary>
	public static void InstantiateCharacterOfNewGame()
	{
		Debug.Log("newGame");
		Data.TaskAll.Clear();
		Data.TaskAll.Add(new TaskGlobal0());
		Data.TaskAll.Add(new TaskBasic0());
		// Builds the default map that the loop below reads and that is written to AutoSave.json at
		// the end.
		NewGameDefault.initializationNewGame();

        Inventory._HelpBool = true;
        DataManager.GameSpeed = 4.5f;
        DataManager.sizeMap = 6f;
        CharacterMotion._curCharacter = 0;
		CharacterMotion._PointsMove = 5;
		Debug.Log(Difficulty + "- Difficulty");
		// Copies column 0 and row 0 of the new-game status table; other cells keep what they held.
		for (int i = 0; i < 12; i++)
		{
			DataManager.Status[i, 0] = DataManager.StatusNewGame[i, 0];
			DataManager.Status[0, i] = DataManager.StatusNewGame[0, i];
		}

        // Every default entry on every map gets state 100 and stack 1 in all ten slots. This edits
        // the shared default map in place, so the AutoSave.json written at the end carries those
        // values too.
        foreach (CharacterAndPoint charP in NewGameDefault.saveOneMap.charactersAndPionts)
		{
			for (int n = 0; n < 10; n++)
			{
				charP._StateCharBackpack[n] = 100;
				charP._StackCharBackpack[n] = 1;
			}
			// Only Kordon entries become live objects here; entries for other maps go only to the
			// file.
			if (charP._curMap == "Kordon")
			{
				if (charP._nameCharac != string.Empty)
				{
					// Same class selection as the save loader, but with a single ClearSky
					// spelling; the default map's names must match these.
					if (charP._nameCharac == "Странник") Data._character = new Hero();
					if (charP._nameCharac == "Плоть") Data._character = new Flesh();
					if (charP._nameCharac == "Кабан") Data._character = new Hog();
					if (charP._nameCharac == "Слепой пес") Data._character = new Dog();
					if (charP._nameCharac == "Псевдособака") Data._character = new PseudoDog();
					if (charP._nameCharac == "Нетралы" || charP._nameCharac == "Одиночки") Data._character = new Netral();
					if (charP._nameCharac == "Бандиты") Data._character = new Bandit();
					if (charP._nameCharac == "Военные") Data._character = new Army();
					if (charP._nameCharac == "Долг") Data._character = new Duty();
					if (charP._nameCharac == "Чистое небо") Data._character = new ClearSky();
					if (charP._nameCharac == "Наемники") Data._character = new Mercenary();
					if (charP._nameCharac == "Свобода") Data._character = new Freedom();
					if (charP._nameCharac == "Зомби") Data._character = new Zomby();
					if (charP._nameCharac == "Монолит") Data._character = new Monolith();
					if (charP._nameCharac == "Ученые") Data._character = new Scientist();

					Data._character.ControlGamer = charP._controlGamer;
					// All ten slot names are copied, including empty ones, whereas the save loader
					// skips empty names.
					for (int n = 0; n < 10; n++)
					{
						Data._character.CharBackpack[n].NameSubject = charP._CharBackpack[n];
					}
					// At difficulty 1 or more, the hero's last two slots are overwritten with the
					// two named items, replacing whatever the default map put there.
					if (Difficulty >= 1&& charP._nameCharac == "Странник")
                    {
						Data._character.CharBackpack[8].NameSubject = "Аптечка армейская";
						Data._character.CharBackpack[9].NameSubject = "Детектор Отклик";
					}
					
					Data._character.CurHealth = charP._curHealth;
					
					if (charP._life == true)
					{
						Data._character.CharUnits.transform.GetChild(0).transform.localPosition = new Vector3((Data._character.CurHealth / 100 - 0.5f) / 2, 0.5f);
						Data._character.CharUnits.transform.GetChild(0).transform.localScale = new Vector3(Data._character.CurHealth / 100, 0.3f);
					}
					else
					{
						Data._character.CharUnits.transform.GetChild(0).transform.localScale = new Vector3(0, 0.3f);
					}
					
					// Skill is taken straight from the default map, not only raised as in the save
					// loader.
					Data._character.Skill = charP._skill;
					for (int n = 0; n < Gexa.GexLib.Count; n++)
					{
						if (Gexa.GexLib[n].NameGex == charP._curGexCharName)
						{
							Data._character.CurGexChar = Gexa.GexLib[n];
							Data._character.TaskGexChar = Gexa.GexLib[n];
						}
					}
					// The unit is placed on the hex object, and NameU is set before the add, so
					// SortPositionChar sees both the final position and the name.
					Data._character.CharUnits.transform.position = GameObject.Find(Data._character.CurGexChar.NameGex).transform.position;
					Data._character.NameU = charP._nameU;
					Data._character.CharUnits.name = charP._nameU;
					Data._character.Bonus = charP._bonus;
					Data._character.Bleeding = charP._bleeding;
					Data._character.DiseaseXRay = charP._diseaseXRay;
					Data._character.Cash = charP._cash;
					Data._character.Life = charP._life;
					Data._character.AgeOfDeath = charP._ageOfDeath;
					Data.CharacterD.Add(Data._character);
					
					SortPositionChar();
				}
				if (charP._nameCharac == string.Empty)
				{
					if (charP._nameU == "АТП") Data.point = new ATP();
					if (charP._nameU == "Элеватор") Data.point = new Elevator();
					if (charP._nameU == "Деревня новичков") Data.point = new BaseNovice();
					if (charP._nameU == "Болото радиоактивных отходов") Data.point = new XRaySwamp();
					if (charP._nameU == "Перевернутый тепловоз") Data.point = new Locomotive();
					if (charP._nameU == "Разбитый грузовик") Data.point = new TruckBroken();
					if (charP._nameU == "Военная база") Data.point = new ArmBase();
					if (charP._nameU == "Перевернутый УАЗик") Data.point = new UAZBroken();
					if (charP._nameU == "Логово мутантов на кордоне") Data.point = new MutantBaseKordon();
					if (charP._nameU == "Дорога на свалку") Data.point = new DumpRoad();
					if (charP._nameU == "Блок-пост приемник") Data.point = new BlockPost();
					if (charP._nameU == "Стоянка брошенной техники") Data.point = new AbandonedMachinery();
					if (charP._nameU == "Аномальная трясина") Data.point = new AnomalySwamp();
					if (charP._nameU == "Дорога на болото") Data.point = new SwampRoad();
					if (charP._nameU == "Ангар") Data.point = new Hangar();
					if (charP._nameU == "Дорога на НИИ Агропром") Data.point = new AgropromRoad();
					if (charP._nameU == "Бетонные плиты") Data.point = new ConcretePlates();
					if (charP._nameU == "Привал диггеров") Data.point = new HaltDiggers();
					if (charP._nameU == "Барьер") Data.point = new Barrier();
					if (charP._nameU == "Привал диггеров") Data.point = new HaltDiggers();
					if (charP._nameU == "Дорога в темную долину") Data.point = new DarkValleyRoad();
					if (charP._nameU == "Брошенный экскаватор") Data.point = new ExcavatorBroken();
					if (charP._nameU == "Логово мутантов на свалке") Data.point = new MutantBaseDump();
					if (charP._nameU == "Автобусная остановка") Data.point = new BusStation();
					if (charP._nameU == "Завод Агропром") Data.point = new FactoryAgroprom();
					if (charP._nameU == "Лагерь на болоте") Data.point = new CampOnSwamp();
					if (charP._nameU == "Институт Агропром") Data.point = new InstituteAgroprom();
					if (charP._nameU == "Пещера с аномалиями") Data.point = new AnomalyCave();
					if (charP._nameU == "Вентиляционная шахта") Data.point = new AirShaft();
					if (charP._nameU == "Логово мутантов на Агропроме") Data.point = new MutantAgroprom();
					if (charP._nameU == "Бронетранспортер") Data.point = new BTR();
					if (charP._nameU == "Лежка кровососов") Data.point = new CampBloodsucker();
					if (charP._nameU == "Бродячие зомби") Data.point = new ZombyStation();
					if (charP._nameU == "Переход на янтарь") Data.point = new RoadAmber();
					if (charP._nameU == "Дальний блокпост") Data.point = new FarBlockpost();
					if (charP._nameU == "Лежка мутантов") Data.point = new MutantDarkValley();
					if (charP._nameU == "Ферма") Data.point = new FarmDarkValley();
					if (charP._nameU == "АЗС") Data.point = new AZS();
					if (charP._nameU == "Аномалия темной долины") Data.point = new AnomalyDarkValley();
					if (charP._nameU == "Старый завод") Data.point = new OldFactory();
					if (charP._nameU == "Тропинка зомби") Data.point = new ZombyTrail();
					if (charP._nameU == "Цеха старой фабрики") Data.point = new FactoryShops();
					if (charP._nameU == "Груда камней") Data.point = new Stones();
					if (charP._nameU == "Блокпост у фермы") Data.point = new BlockpostFarm();
					if (charP._nameU == "Лесная тропа") Data.point = new ForestTrail();
					if (charP._nameU == "Собачья тропа") Data.point = new DogsTrail();
					if (charP._nameU == "Блокпост Юго-восток") Data.point = new BlockpostSouthEast();
					if (charP._nameU == "Насосная станция") Data.point = new PumpingStation();
					if (charP._nameU == "База Долга") Data.point = new BaseDuty();
					if (charP._nameU == "Блокпост Северо-запад") Data.point = new BlockpostNorthWest();
					if (charP._nameU == "Дорога на военные склады") Data.point = new RoadMilitary();
					if (charP._nameU == "Старая дорога") Data.point = new OldRoad();
					if (charP._nameU == "Привал нетралов") Data.point = new HaltNetrals();
					if (charP._nameU == "Нора мутантов") Data.point = new HoleMutants();
					if (charP._nameU == "Аномалия Кольцо") Data.point = new AnomalyRing();
					if (charP._nameU == "Разбитая дорога") Data.point = new BrokenRoad();
					if (charP._nameU == "Путь на Янтарь") Data.point = new PathToAmber();
					if (charP._nameU == "Путь на военные склады") Data.point = new PathToStorage();
					if (charP._nameU == "Горком КПСС") Data.point = new GorkomKPSS();
					if (charP._nameU == "Мертвый хутор") Data.point = new DeadFarmstead();
					if (charP._nameU == "Квартал зомби") Data.point = new ZombiePark();
					if (charP._nameU == "Березовая роща") Data.point = new BirchGrove();
					if (charP._nameU == "Магазин промтовары") Data.point = new ShopPromtovari();
					if (charP._nameU == "Аномалия Пустыня") Data.point = new AnomalyDesert();
					if (charP._nameU == "Родник") Data.point = new Spring();
					if (charP._nameU == "Хижина сумашедшего сталкера") Data.point = new MadStalker();
					if (charP._nameU == "Штаб военной базы") Data.point = new HeadquartersBase();
					if (charP._nameU == "Барьер монолита") Data.point = new BarrierMonolith();
					if (charP._nameU == "Упавший вертолет") Data.point = new FallenHelicopter();
					if (charP._nameU == "Тропа в рыжий лес") Data.point = new TrailRedForest();
					if (charP._nameU == "Блокпост наемников") Data.point = new BlockpostMercenary();
					if (charP._nameU == "Тихий хутор") Data.point = new QuietCountryside();
					if (charP._nameU == "Дорога между холмами") Data.point = new RoadBetweenHills();
					if (charP._nameU == "Привал на плитах") Data.point = new HaltOnPlates();
					if (charP._nameU == "Перекресток") Data.point = new IntersectionRoad();
					if (charP._nameU == "Водонапорная башня") Data.point = new WaterTower();
					if (charP._nameU == "Укрепточка нетралов") Data.point = new PointNetrals();
					if (charP._nameU == "Тайная тропа в мертвый город") Data.point = new TrailToDeadCity();
					if (charP._nameU == "Дорога через дикую территорию") Data.point = new RoadFromWildTerritory();
					if (charP._nameU == "Путь к дикой территории") Data.point = new WildTerritory();
					if (charP._nameU == "Бункер ученых") Data.point = new BunkerOfScientists();
					if (charP._nameU == "Переход к НИИ Агропром") Data.point = new FromAmberToAgroprom();
					if (charP._nameU == "Заводской КПП") Data.point = new KPPAmber();
					if (charP._nameU == "Островок на высохшем озере") Data.point = new IsletOnLake();
					if (charP._nameU == "Проводник к военным складам") Data.point = new guideToMilitary();
					if (charP._nameU == "Проводник к Янтарю") Data.point = new GuideToAmber();

					if (charP._nameU == "Завод Янтарь") Data.point = new FactoryAmber();
					if (charP._nameU == "Тунель с аномалиями") Data.point = new TunnelAnomaly();
					if (charP._nameU == "Дальний рубеж") Data.point = new FarFronter();
					if (charP._nameU == "Укрытие в лесу") Data.point = new TailInForest();
					if (charP._nameU == "Южный блокпост радара") Data.point = new SouthBlockpostRadar();
					if (charP._nameU == "Аномалии") Data.point = new AnomalyRadar();
					if (charP._nameU == "Вход в подземный бункер") Data.point = new SubBunker();
					if (charP._nameU == "База выжигателя") Data.point = new BaseRadar();
					if (charP._nameU == "Мертвый овраг") Data.point = new Ravine();
					if (charP._nameU == "Разрушенный НИИ") Data.point = new DestroyedInstitut();
					if (charP._nameU == "Сбитый вертолет") Data.point = new DestroyedHelicopter();
					if (charP._nameU == "Стоянка на камнях") Data.point = new StonesRadar();
					if (charP._nameU == "Лесной привал") Data.point = new ForestRadar();

					// Point caches receive only item names here; state and stack stay as the
					// point's constructor set them.
					for (int n = 0; n < 10; n++)
					{
						Data.point.Cache[n].NameSubject = charP._CharBackpack[n];
					}
					Data.Points.Add(Data.point);
					
				}
			}
		}
		// From here on the game runs in the autosave slot; the scene key is written so Load finds
		// this scene for it.
		SaveName = "AutoSave";
		PlayerPrefs.SetString(SaveName + "CurrentScene", Application.loadedLevelName);
		path = System.IO.Path.Combine(Application.persistentDataPath, SaveName + ".json");
		// The default map is written over AutoSave.json whether or not the file existed, so a new
		// game discards any earlier autosave; AutoSave then merges the live Kordon state into it.
		if (!System.IO.File.Exists(path))
		{
			System.IO.File.WriteAllText(path, JsonUtility.ToJson(NewGameDefault.saveOneMap));
		}
		if (System.IO.File.Exists(path))
		{
			System.IO.File.WriteAllText(path, JsonUtility.ToJson(NewGameDefault.saveOneMap));
		}
		AutoSave();
	}

	/// <summary>
	/// Switches the slot to "AutoSave" before saving, so every later save goes to AutoSave.json
	/// rather than a slot chosen earlier.
	/// </summary>
	public static void AutoSave()
	{
		SaveName = "AutoSave";
		SaveInJSON();
	}

	#endregion
	/// <summary>
	/// Nudges the most recently added character off the centre of its hex when others already stand
	/// there. It counts the other list entries on the same hex with a different NameU and shifts by
	/// a fixed offset for counts 1 to 6; with 0 or more than 6 the unit stays put. Example: a third
	/// unit on a hex sees a count of 2 and moves by (0.3, 0.2). It belongs right after a character
	/// is positioned and added to Data.CharacterD.
	/// </summary>
	public static void SortPositionChar()
	{
		List<int> _samePositionChar = new List<int>();
		// Hexes are compared by reference and names by NameU, so the new unit never counts itself,
		// nor any other entry that shares its NameU.
		for (int i = 0; i < Data.CharacterD.Count; i++)
		{
			if (Data.CharacterD[i].CurGexChar == Data.CharacterD[Data.CharacterD.Count - 1].CurGexChar &&
				Data.CharacterD[i].NameU != Data.CharacterD[Data.CharacterD.Count - 1].NameU)
			{
				_samePositionChar.Add(i);
			}
		}
		// Offsets run left-up, right-up, right-down, left-down, then right and left, so up to
		// seven units added one by one to a hex take distinct spots.
		if (_samePositionChar.Count == 1) Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position +=
			new Vector3(-0.3f, 0.2f, 0);
		if (_samePositionChar.Count == 2) Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position +=
			new Vector3(0.3f, 0.2f, 0);
		if (_samePositionChar.Count == 3) Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position +=
			new Vector3(0.3f, -0.2f, 0);
		if (_samePositionChar.Count == 4) Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position +=
			new Vector3(-0.3f, -0.2f, 0);
		if (_samePositionChar.Count == 5) Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position +=
			new Vector3(0.3f, 0f, 0);
		if (_samePositionChar.Count == 6) Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position +=
			new Vector3(-0.3f, 0f, 0);
	}
}
