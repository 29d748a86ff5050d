/*
 * Runs the quest flow of a turn-based game by reading and rewriting shared static state: the task
 * lists in Data (TaskAll for accepted tasks, TaskCurrentCharacter for the offers at a point), the
 * relation matrix DataManager.Status, the character records in Data.CharacterD and the UI flags on
 * Inventory. TaskAditional builds the offer list for the point at Inventory._CurrentPoint[0].
 * AddEmptyTask moves the chosen offer, Inventory._currentTask, into TaskAll. RewardTask, TaskACD
 * and GuideInPoint swap a task for its next stage when its conditions hold, and open the task
 * panel on that stage by setting Inventory._TaskNum and _taskText. RemoveTask then deletes stages
 * that have been shown. Many steps raise or lower the pair of cells Status[0, x] and Status[x, 0]
 * together, capping rises at 9 and flooring falls at 0.
 */
using UnityEngine;

/// <summary>
/// Declares only static methods, so callers reach them through the class name. Each method reads
/// Data, DataManager and Inventory statics directly and expects those lists to hold entries at
/// every index it uses, for example Data.Points at Inventory._CurrentPoint[0] and Data.Dealers at
/// that point's ControlInt.
/// </summary>
public class Methods : MonoBehaviour {

    /// <summary>
    /// Raises by one both Status cells that pair index 0 with an index chosen from the current
    /// character's TypeChInt, and caps each cell at 9. The mapping is 1 to 2, 2 to 1, 4 to 6, 6 to
    /// 4, 5 to 7, 7 to 5 and 10 to 11; any other type changes nothing. Example: type 4 with
    /// Status[0, 6] at 3 leaves it at 4, and Status[6, 0] rises in the same way.
    /// </summary>
    public static void ChangeOfAuthority()
    {
        // Each test reads TypeChInt again, but no branch changes it and the tested values are
        // distinct, so at most one branch runs per call.
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 1)
        {
            DataManager.Status[0, 2] += 1;
            DataManager.Status[2, 0] += 1;
            // The cap runs after the increment, so a cell already at 9 goes to 10 and straight
            // back to 9, while a cell at 8 ends at 9.
            if (DataManager.Status[0, 2] > 9)
            {
                DataManager.Status[0, 2] = 9;
            }
            if (DataManager.Status[2, 0] > 9)
            {
                DataManager.Status[2, 0] = 9;
            }
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 2)
        {
            DataManager.Status[0, 1] += 1;
            DataManager.Status[1, 0] += 1;
            if (DataManager.Status[0, 1] > 9)
            {
                DataManager.Status[0, 1] = 9;
            }
            if (DataManager.Status[1, 0] > 9)
            {
                DataManager.Status[1, 0] = 9;
            }
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 4)
        {
            DataManager.Status[0, 6] += 1;
            DataManager.Status[6, 0] += 1;
            if (DataManager.Status[0, 6] > 9)
            {
                DataManager.Status[0, 6] = 9;
            }
            if (DataManager.Status[6, 0] > 9)
            {
                DataManager.Status[6, 0] = 9;
            }
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 6)
        {
            DataManager.Status[0, 4] += 1;
            DataManager.Status[4, 0] += 1;
            if (DataManager.Status[0, 4] > 9)
            {
                DataManager.Status[0, 4] = 9;
            }
            if (DataManager.Status[4, 0] > 9)
            {
                DataManager.Status[4, 0] = 9;
            }
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 10)
        {
            DataManager.Status[0, 11] += 1;
            DataManager.Status[11, 0] += 1;
            if (DataManager.Status[0, 11] > 9)
            {
                DataManager.Status[0, 11] = 9;
            }
            if (DataManager.Status[11, 0] > 9)
            {
                DataManager.Status[11, 0] = 9;
            }
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 5)
        {
            DataManager.Status[0, 7] += 1;
            DataManager.Status[7, 0] += 1;
            if (DataManager.Status[0, 7] > 9)
            {
                DataManager.Status[0, 7] = 9;
            }
            if (DataManager.Status[7, 0] > 9)
            {
                DataManager.Status[7, 0] = 9;
            }
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 7)
        {
            DataManager.Status[0, 5] += 1;
            DataManager.Status[5, 0] += 1;
            if (DataManager.Status[0, 5] > 9)
            {
                DataManager.Status[0, 5] = 9;
            }
            if (DataManager.Status[5, 0] > 9)
            {
                DataManager.Status[5, 0] = 9;
            }
        }
    }

    /// <summary>
    /// Puts a body-part item into backpack slot 1 of the current character, chosen by its TypeChar;
    /// a character of any other type keeps slot 1 as it was. The new item overwrites whatever slot
    /// 1 held, stack and all, and the slot index must exist in CharBackpack.
    /// </summary>
    public static void DeadMutant()
    {
        // The five enum values are distinct and no branch changes TypeChar, so at most one
        // assignment runs per call.
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChar == ConstructorChar.TypeCharacter.Плоть)
        {
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new FleshEye();
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChar == ConstructorChar.TypeCharacter.Кабан)
        {
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new HogsLeg();
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChar == ConstructorChar.TypeCharacter.Пес)
        {
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new DogTail();
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChar == ConstructorChar.TypeCharacter.Псевдособака)
        {
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new PseudoDogTail();
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChar == ConstructorChar.TypeCharacter.Снорк)
        {
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new FootSnork();
        }
    }

    /// <summary>
    /// Works only on the offer at Inventory._TaskNum in TaskCurrentCharacter, so _TaskNum must
    /// index that list when this runs. For a guide quest it copies the target's unit name into
    /// KillCharacterName and sets ControlGamer on the target, whose index NumberTurgetInData was
    /// stored when TaskAditional built the guide offer.
    /// </summary>
    public static void GuideTask()
    {
        if(Data.TaskCurrentCharacter[Inventory._TaskNum].GuideQuest)
        {
            Data.TaskCurrentCharacter[Inventory._TaskNum].KillCharacterName = Data.CharacterD[Data.TaskCurrentCharacter[Inventory._TaskNum].NumberTurgetInData].CharUnits.name;
            // TaskACD clears this ControlGamer flag again when the guided target reaches its
            // destination hex or dies.
            Data.CharacterD[Data.TaskCurrentCharacter[Inventory._TaskNum].NumberTurgetInData].ControlGamer = true;
        }
    }

    /// <summary>
    /// Swaps each TaskAll entry named "Заказчик на месте" for a TaskAdditionalGuide3 stage,
    /// carrying over only ImageTask, and opens the task panel on it. The loop has no break, so if
    /// several entries match, each is swapped and _TaskNum ends on the last one.
    /// </summary>
    public static void GuideInPoint()
    {
        for (int i = 0; i < Data.TaskAll.Count; i++)
        {
            if (Data.TaskAll[i].NameTask == "Заказчик на месте")
            {
                // _EmptyTask keeps the old stage because the list slot is overwritten on the next
                // line, and the image is then read back from it.
                Inventory._EmptyTask = Data.TaskAll[i];
                Data.TaskAll[i] = new TaskAdditionalGuide3();
                Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                // This UI block appears at every stage swap in the class: it hides all icons,
                // points the panel at index i, shows task text instead of equipment, shows the
                // inventory curtain and hides the equipment and character-icon curtains.
                Inventory.OffAllIcon();
                Inventory._TaskNum = i;
                Inventory._taskText = true;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Accepts the offer held in Inventory._currentTask. Earlier TaskAll entries with the same
    /// NameTask are removed, the offer is appended, and its point, dealer, enemy and map are filled
    /// from the point the party stands on. Every later step reaches the new task through the index
    /// Count - 1, so nothing may be appended in between.
    /// </summary>
    public static void AddEmptyTask()
    {
        for (int i = 0; i < Data.TaskAll.Count; i++)
        {
            if (Data.TaskAll[i].NameTask == Inventory._currentTask.NameTask)
            {
                Data.TaskAll.RemoveAt(i);
            }
        }

        // The appended entry is the one that TaskAditional's duplicate filter compares by
        // NameTask, so this offer is not built into the offer list again while it stays in
        // TaskAll.
        Data.TaskAll.Add(Inventory._currentTask);
        if (Data.TaskAll[Data.TaskAll.Count - 1].GuideQuest)
        {
            // A guide quest gets a random destination point. The integer form of Random.Range
            // excludes its upper bound, so the index runs from 0 to Points.Count - 1; with 4
            // points the draw is 0, 1, 2 or 3, and NamePointTask is copied from the drawn point.
            Data.TaskAll[Data.TaskAll.Count - 1].NumberPointOfGuide = Random.Range(0, Data.Points.Count);
            Data.TaskAll[Data.TaskAll.Count - 1].NamePointTask = Data.Points[Data.TaskAll[Data.TaskAll.Count - 1].NumberPointOfGuide].namePoint;
            // If the draw names the point the party is on, one more draw is taken and kept as it
            // comes, so the destination can still equal the current point.
            if (Data.TaskAll[Data.TaskAll.Count - 1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                Data.TaskAll[Data.TaskAll.Count - 1].NumberPointOfGuide = Random.Range(0, Data.Points.Count);
                Data.TaskAll[Data.TaskAll.Count - 1].NamePointTask = Data.Points[Data.TaskAll[Data.TaskAll.Count - 1].NumberPointOfGuide].namePoint;
            }
        }
        else
        {
            // A task that is not a guide quest is handed in at the same point where it was taken,
            // which RewardTask checks through NamePointTask.
            Data.TaskAll[Data.TaskAll.Count - 1].NamePointTask = Data.Points[Inventory._CurrentPoint[0]].namePoint;
        }
        // The dealer is the controller of the current point, and NumberEnemy is that dealer's
        // Enemy0. TaskACD later reads TypeOfCharOnMap at NumberEnemy to decide the outcome of
        // "Помощь группировке".
        Data.TaskAll[Data.TaskAll.Count - 1].NumberDealer = Data.Points[Inventory._CurrentPoint[0]].ControlInt;
        Data.TaskAll[Data.TaskAll.Count - 1].NumberEnemy = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0;
        // MapName ties the task to the loaded scene. TaskACD compares it with
        // Application.loadedLevelName before it advances guide, killer and group-help tasks, so
        // those tasks only move on their own map.
        Data.TaskAll[Data.TaskAll.Count - 1].MapName = Application.loadedLevelName;
        if (Data.TaskAll[Data.TaskAll.Count - 1].NameTask == "Принести Схемы Выжигателя")
        {
            // Taking "Принести Схемы Выжигателя" rewrites row 0 and column 0 of Status: indexes 8,
            // 9 and 10 become 2, and indexes 1 to 7 and 11 become 0. Status[0, 0] is not touched.
            // Inventory.JoinInGroup runs only after both lines are written.
            DataManager.Status[0, 1] = 0; DataManager.Status[0, 2] = 0; DataManager.Status[0, 3] = 0; DataManager.Status[0, 4] = 0; DataManager.Status[0, 5] = 0; DataManager.Status[0, 6] = 0; DataManager.Status[0, 7] = 0; DataManager.Status[0, 8] = 2; DataManager.Status[0, 9] = 2; DataManager.Status[0, 10] = 2; DataManager.Status[0, 11] = 0;
            DataManager.Status[1, 0] = 0; DataManager.Status[2, 0] = 0; DataManager.Status[3, 0] = 0; DataManager.Status[4, 0] = 0; DataManager.Status[5, 0] = 0; DataManager.Status[6, 0] = 0; DataManager.Status[7, 0] = 0; DataManager.Status[8, 0] = 2; DataManager.Status[9, 0] = 2; DataManager.Status[10, 0] = 2; DataManager.Status[11, 0] = 0;
            Inventory.JoinInGroup();
        }
        if (Data.TaskAll[Data.TaskAll.Count - 1].NameTask == "Найти отряд разведчиков")
        {
            // Taking "Найти отряд разведчиков" raises both cells between index 0 and the point's
            // controller by one, capped at 9. Example: at a controller-3 point with Status[0, 3]
            // at 0 the cell becomes 1, the value at which TaskAditional offers
            // TaskAdditionalArmFood in RedForest instead of the scout report.
            DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] += 1; DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] += 1;
            if (DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
            {
                DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
            }
            if (DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
            {
                DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
            }
        }
    }

    /// <summary>
    /// Rebuilds TaskCurrentCharacter, the offers shown at the current point, and does so only while
    /// character 0 is active; with another character the list is left as it was. Offers depend on
    /// the point's controller (ControlInt), the Status level between that controller and index 0,
    /// and the loaded map. Each offer is appended and then set up through index Count - 1. Offers
    /// already held in TaskAll are dropped at the end, and an empty result gets a NoneJob entry.
    /// </summary>
    public static void TaskAditional()
    {
        if (CharacterMotion._curCharacter == 0)
        {
            // Clearing first means no offer from an earlier visit carries over; every entry is
            // rebuilt from the current state.
            Data.TaskCurrentCharacter.Clear();
            // Controller 3 gives storyline offers in RedForest only, chosen by Status[0, 3]: 0
            // gives the scout-report task with a ScoutReport item, 1 gives the food task with
            // Stew. A character 0 of type 3 gets neither. Controller 3 is also excluded from the
            // tiered offers further down.
            if (Data.Points[Inventory._CurrentPoint[0]].ControlInt == 3)
            {
                if (Data.CharacterD[0].TypeChInt != 3 && CharacterMotion._curCharacter == 0 && Application.loadedLevelName == "RedForest" && DataManager.Status[0, 3] == 0)
                {
                    Data.TaskCurrentCharacter.Add(new TaskAdditionalScoutReport());
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask = Data.Points[Inventory._CurrentPoint[0]].namePoint;
                    // Each offer takes its ImageTask from the dealer that controls the point, so
                    // all offers at one point share that image.
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName = Application.loadedLevelName;
                    // QuestSubject is the item that RewardTask later matches by NameSubject in the
                    // backpack when this task is handed in.
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject = new ScoutReport();
                }
                if (Data.CharacterD[0].TypeChInt != 3 && CharacterMotion._curCharacter == 0 && Application.loadedLevelName == "RedForest" && DataManager.Status[0, 3] == 1)
                {
                    Data.TaskCurrentCharacter.Add(new TaskAdditionalArmFood());
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask = Data.Points[Inventory._CurrentPoint[0]].namePoint;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName = Application.loadedLevelName;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject = new Stew();
                }
            }
            // Controller 8 offers TaskAdditionalEmptyMonolith when character 0 is not of type 8
            // and Status[0, 8] is 0, and TaskAdditionalDecoderMonolith when character 0 is of type
            // 8 and Status[0, 8] is 3. AddEmptyTask sets Status[0, 8] to 2 when the burner-scheme
            // task is taken, and RewardTask adds 1 on that hand-in, which gives 3.
            if (Data.Points[Inventory._CurrentPoint[0]].ControlInt == 8)
            {
                if (Data.CharacterD[0].TypeChInt != 8 && CharacterMotion._curCharacter == 0 && DataManager.Status[0, 8] == 0)
                {
                    Debug.Log(Data.CharacterD[0].TypeChInt);
                    Data.TaskCurrentCharacter.Add(new TaskAdditionalEmptyMonolith());
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask = Data.Points[Inventory._CurrentPoint[0]].namePoint;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName = Application.loadedLevelName;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject = new SchemeOfBurner();
                }
                if (Data.CharacterD[0].TypeChInt == 8 && CharacterMotion._curCharacter == 0 && DataManager.Status[0, 8] == 3)
                {
                    Debug.Log(Data.CharacterD[0].TypeChInt);
                    Data.TaskCurrentCharacter.Add(new TaskAdditionalDecoderMonolith());
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask = Data.Points[Inventory._CurrentPoint[0]].namePoint;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName = Application.loadedLevelName;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject = new Decoder();
                }
            }
            // Controller 2 offers a chain chosen by Status[0, 2]: 0 gives the dynamite task, 1 the
            // weapon-box task and 2 the suit-box task, each only to a character 0 not of type 2.
            // RewardTask adds 1 to Status[0, 2] on each of these deliveries, so handing in one
            // stage makes the next appear on a later visit.
            if (Data.Points[Inventory._CurrentPoint[0]].ControlInt == 2)
            {
                if (Data.CharacterD[0].TypeChInt != 2 && CharacterMotion._curCharacter == 0 && DataManager.Status[0, 2] == 0)
                {
                    Data.TaskCurrentCharacter.Add(new TaskAdditionalFindDinamit());
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask = Data.Points[Inventory._CurrentPoint[0]].namePoint;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName = Application.loadedLevelName;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject = new DinamitBox();
                }
                if (Data.CharacterD[0].TypeChInt != 2 && CharacterMotion._curCharacter == 0 && DataManager.Status[0, 2] == 1)
                {
                    Debug.Log(Data.CharacterD[0].TypeChInt);
                    Data.TaskCurrentCharacter.Add(new TaskAdditionalFindWeaponBox());
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask = Data.Points[Inventory._CurrentPoint[0]].namePoint;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName = Application.loadedLevelName;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject = new WeaponBox();
                }
                if (Data.CharacterD[0].TypeChInt != 2 && CharacterMotion._curCharacter == 0 && DataManager.Status[0, 2] == 2)
                {
                    Debug.Log(Data.CharacterD[0].TypeChInt);
                    Data.TaskCurrentCharacter.Add(new TaskAdditionalFindSuitBox());
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask = Data.Points[Inventory._CurrentPoint[0]].namePoint;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName = Application.loadedLevelName;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject = new SuitBox();
                }

                // At level 3 the controller-2 chain is finished, and a group-help offer
                // (TaskAdditionalBalans0) appears instead when TypeOfCharOnMap at the dealer's
                // Enemy0 is above 1.
                if (DataManager.TypeOfCharOnMap[Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0] > 1 && CharacterMotion._curCharacter == 0 && DataManager.Status[0, 2] == 3 && Data.Points[Inventory._CurrentPoint[0]].ControlInt > 0)
                {
                    Debug.Log(Data.Points[Inventory._CurrentPoint[0]].ControlInt);
                    Data.TaskCurrentCharacter.Add(new TaskAdditionalBalans0());
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask = Data.Points[Inventory._CurrentPoint[0]].namePoint;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName = Application.loadedLevelName;
                    // GroupName is read from the Dealers entry at the Enemy0 index, so the enemy
                    // type number also serves as a dealer index here.
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].GroupName = Data.Dealers[Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0].NameGroup;
                }
            }
            // Every other controller above 0 gets the same group-help offer under the same
            // TypeOfCharOnMap test. Controller 2 is left out because its offer above also requires
            // Status[0, 2] to be 3. Controller 0 never gets this offer.
            if (DataManager.TypeOfCharOnMap[Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0] > 1 && Data.Points[Inventory._CurrentPoint[0]].ControlInt != 2 && Data.Points[Inventory._CurrentPoint[0]].ControlInt > 0)
            {
                Data.TaskCurrentCharacter.Add(new TaskAdditionalBalans0());
                Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask = Data.Points[Inventory._CurrentPoint[0]].namePoint;
                Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName = Application.loadedLevelName;
                Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].GroupName = Data.Dealers[Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0].NameGroup;
            }
            // Points controlled by 3, 8 or 2 have their fixed chains; all other controllers, 0
            // included, get tiered offers that unlock as Status[controller, current character]
            // rises. Because this code runs only for character 0, the column read is 0. Levels
            // above 0 add an artefact offer, above 1 a weapon, above 2 a guide, above 3 a suit and
            // above 4 a killer offer. Example: level 3 yields artefact, weapon and guide offers.
            if (Data.Points[Inventory._CurrentPoint[0]].ControlInt != 3 && Data.Points[Inventory._CurrentPoint[0]].ControlInt != 8 && Data.Points[Inventory._CurrentPoint[0]].ControlInt != 2)
            {
                Debug.Log(Data.Points[Inventory._CurrentPoint[0]].ControlInt);

                if (DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, CharacterMotion._curCharacter] > 0)
                {
                    Data.TaskCurrentCharacter.Add(new TaskAdditionalEmptySubj1());
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                    // The wanted artefact is drawn at random. If the backpack already holds an
                    // item of that name, one redraw is made and kept without a second check.
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject = Data.Artefacts[Random.Range(0, Data.Artefacts.Count)];
                    // Backpacks and caches are scanned over slots 0 to 9 throughout this class, so
                    // each must hold at least 10 entries.
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject)
                        {
                            Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject = Data.Artefacts[Random.Range(0, Data.Artefacts.Count)];
                            break;
                        }
                    }
                    // Controller 0 has no dealer stock to adjust. For other controllers, the
                    // dealer's Product row is chosen by Status[character type, controller], and
                    // each slot in that row selling the wanted item is replaced by another random
                    // artefact. Example: a type-1 character at a controller-5 point with Status[1,
                    // 5] at 2 scans Product[2, 0] to Product[2, 9].
                    if (Data.Points[Inventory._CurrentPoint[0]].ControlInt != 0)
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].NameSubject == Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject)
                            {
                                Debug.Log(Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject);
                                Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i] = Data.Artefacts[Random.Range(0, Data.Artefacts.Count)];
                            }
                        }
                    }
                }
                if (DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, CharacterMotion._curCharacter] > 1)
                {
                    // The weapon offer, at level above 1, follows the same draw, single redraw and
                    // dealer-stock rules as the artefact offer.
                    Data.TaskCurrentCharacter.Add(new TaskAdditionalEmptyWeapon1());
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject = Data.Weapons[Random.Range(0, Data.Weapons.Count)];
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject)
                        {
                            Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject = Data.Weapons[Random.Range(0, Data.Weapons.Count)];
                            break;
                        }
                    }
                    if (Data.Points[Inventory._CurrentPoint[0]].ControlInt != 0)
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].NameSubject == Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject)
                            {
                                Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i] = Data.Weapons[Random.Range(0, Data.Weapons.Count)];
                            }
                        }
                    }
                    // If the point's cache already holds the drawn weapon, the weapon offer just
                    // added is removed again, so no weapon offer is shown on this visit.
                    if (Data.Points[Inventory._CurrentPoint[0]].ControlInt != 0)
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].NameSubject == Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject)
                            {
                                Debug.Log("Remove " + Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject);
                                Data.TaskCurrentCharacter.RemoveAt(Data.TaskCurrentCharacter.Count - 1);
                                break;
                            }
                        }
                    }
                }
                // The guide offer needs level above 2 and a living character of the controller's
                // type that the player does not control. The first such character in CharacterD
                // becomes the target, and GuideTask later reads it through NumberTurgetInData.
                if (DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, CharacterMotion._curCharacter] > 2 && CharacterMotion._curCharacter == 0)
                {
                    for(int i = 0; i < Data.CharacterD.Count; i++)
                    {
                        if(Data.CharacterD[i].TypeChInt == Data.Points[Inventory._CurrentPoint[0]].ControlInt && Data.CharacterD[i].Life == true && Data.CharacterD[i].ControlGamer == false)
                        {
                            Data.TaskCurrentCharacter.Add(new TaskAdditionalGuide1());
                            Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NumberTurgetInData = i;
                            Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                            Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName = Application.loadedLevelName;
                            break;
                        }
                    }                    
                }

                // Controller 11 offers a mutant part, at any Status level, when TypeOfCharOnMap at
                // the dealer's Enemy0 is above 0. The offer is skipped if a MutantsSubject item is
                // already in the character's backpack or in the point's cache. Backpack slot i and
                // cache slot i are checked in the same pass, and the first hit ends the scan.
                if (Data.Points[Inventory._CurrentPoint[0]].ControlInt == 11 && DataManager.TypeOfCharOnMap[Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0] > 0)
                {
                    bool Control = false;
                    for(int i = 0; i < 10; i++)
                    {
                        if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ConstructorSubject.TypeSubject.MutantsSubject)
                        {
                            Control = true;
                            break;
                        }
                        if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].TypeSubj == ConstructorSubject.TypeSubject.MutantsSubject)
                        {
                            Control = true;
                            break;
                        }
                    }
                    if (Control == false)
                    {
                        Data.TaskCurrentCharacter.Add(new TaskAdditionalEmptyMutantPart());
                        Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                        Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject = Data.PartsOfMutants[Random.Range(0, Data.PartsOfMutants.Count)];
                    }
                }
                // The suit offer, at level above 3, repeats the weapon rules: a draw and one
                // redraw against the backpack, the dealer's stock row rewritten, and the offer
                // removed if the cache holds that suit.
                if (DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, CharacterMotion._curCharacter] > 3)
                {
                    Data.TaskCurrentCharacter.Add(new TaskAdditionalEmptySuit1());
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject = Data.Suits[Random.Range(0, Data.Suits.Count)];
                    for (int i = 0; i < 10; i++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject)
                        {
                            Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject = Data.Suits[Random.Range(0, Data.Suits.Count)];
                            break;
                        }
                    }
                    if (Data.Points[Inventory._CurrentPoint[0]].ControlInt != 0)
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i].NameSubject == Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject)
                            {
                                Debug.Log(Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject);
                                Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Product[DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i] = Data.Suits[Random.Range(0, Data.Suits.Count)];
                            }
                        }
                    }
                    if (Data.Points[Inventory._CurrentPoint[0]].ControlInt != 0)
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].NameSubject == Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject)
                            {
                                Debug.Log("Remove " + Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject);
                                Data.TaskCurrentCharacter.RemoveAt(Data.TaskCurrentCharacter.Count - 1);
                                break;
                            }
                        }
                    }
                }
                // The killer offer, at level above 4, targets the first living character whose
                // TypeChInt equals the dealer's Enemy0. Its unit name and its index are stored for
                // TaskACD, which resolves the task when that character dies.
                if (DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, CharacterMotion._curCharacter] > 4)
                {
                    for (int i = 0; i < Data.CharacterD.Count; i++)
                    {
                        if (Data.CharacterD[i].TypeChInt == Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0 && Data.CharacterD[i].Life == true)
                        {
                            Data.TaskCurrentCharacter.Add(new TaskAdditionalKiller1());
                            Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                            Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].KillCharacterName = Data.CharacterD[i].CharUnits.name;
                            Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NumberTurgetInData = i;
                            break;
                        }
                    }
                    // This checks whether the last offer is already a killer task. If the first
                    // loop found no target, the search runs again for the dealer's second enemy.
                    if(Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NameTask != "Ликвидатор")
                    {
                        for (int i = 0; i < Data.CharacterD.Count; i++)
                        {
                            if (Data.CharacterD[i].TypeChInt == Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy1 && Data.CharacterD[i].Life == true)
                            {
                                Data.TaskCurrentCharacter.Add(new TaskAdditionalKiller1());
                                Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                                Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].KillCharacterName = Data.CharacterD[i].CharUnits.name;
                                Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NumberTurgetInData = i;
                                break;
                            }
                        }
                    }
                }
            }
            // Matching is by NameTask only, so an offer is dropped whenever TaskAll holds a task
            // of the same name, whatever its point, dealer or item.
            for (int k = 0; k < Data.TaskAll.Count; k++)
            {
                for (int i = 0; i < Data.TaskCurrentCharacter.Count; i++)
                {                    
                    if (Data.TaskAll[k].NameTask == Data.TaskCurrentCharacter[i].NameTask)
                    {
                        Data.TaskCurrentCharacter.RemoveAt(i);
                    }
                }
            }
            // An empty offer list gets one NoneJob entry, so the list at the point has at least
            // one item.
            if (Data.TaskCurrentCharacter.Count < 1)
            {
                Data.TaskCurrentCharacter.Clear();
                Data.TaskCurrentCharacter.Add(new NoneJob());
            }
        }
    }

    /// <summary>
    /// Scans TaskAll in order for a task that can be handed in at the current point, swaps the
    /// first one that qualifies for its next stage, and then leaves through break or return. Many
    /// hand-ins also raise the Status pair between index 0 and the point's controller by one,
    /// capped at 9, and item hand-ins take the quest item from the current character's backpack. If
    /// the scan reaches the last task with nothing handed in, a no-reward state is set instead; an
    /// empty TaskAll changes nothing.
    /// </summary>
    public static void RewardTask()
    {
        for(int i = 0; i < Data.TaskAll.Count; i++)
        {
            // "Награда за поддержку" must be handed in at the point named in NamePointTask. The
            // new TaskAdditionalBalans2 stage keeps the old stage's name of the target, point,
            // image, dealer, enemy and map fields.
            if(Data.TaskAll[i].NameTask == "Награда за поддержку" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                // _EmptyTask holds the old stage because its list slot is overwritten next; the
                // six lines after that copy its fields into the new stage.
                Inventory._EmptyTask = Data.TaskAll[i];
                Data.TaskAll[i] = new TaskAdditionalBalans2();
                Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                Inventory.OffAllIcon();
                Inventory._TaskNum = i;
                Inventory._taskText = true;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);

                // Example: at a controller-4 point, Status[0, 4] at 3 becomes 4, and at 9 it stays
                // at 9 after the cap.
                DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] += 1; DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] += 1;
                if (DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
                {
                    DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
                }
                if (DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
                {
                    DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
                }
                break;
            }

            // Unlike the other branches, "Награда ЧН" is matched against the fixed point name
            // "Тихий хутор" and not against the task's own NamePointTask.
            if (Data.TaskAll[i].NameTask == "Награда ЧН" && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Тихий хутор")
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                Inventory._EmptyTask = Data.TaskAll[i];
                Data.TaskAll[i] = new TaskAdditional5();
                Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                Inventory.OffAllIcon();
                Inventory._TaskNum = i;
                Inventory._taskText = true;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
                DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] += 1; DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] += 1;
                if (DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
                {
                    DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
                }
                if (DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
                {
                    DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
                }
                break;
            }

            // Four fetch tasks share this branch. The handed item is found by NameSubject among
            // the first 10 backpack slots, and the first match pays the reward and ends the method
            // through return.
            if (Data.TaskAll[i].NameTask == "Достать артефакт" || Data.TaskAll[i].NameTask == "Достать оружие" || Data.TaskAll[i].NameTask == "Достать комбинезон" || Data.TaskAll[i].NameTask == "Принести часть тела мутанта")
            {
                if (Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
                {
                    for (int k = 0; k < 10; k++)
                    {
                        if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k].NameSubject == Data.TaskAll[i].QuestSubject.NameSubject)
                        {
                            Inventory.SoundMenu.clip = Inventory.effectNews;
                            Inventory.SoundMenu.Play();

                            Inventory._EmptyTask = Data.TaskAll[i];
                            Data.TaskAll[i] = new TaskAdditionalEmptySubj2();
                            Data.TaskAll[i].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                            // The reward is the item's cost times 3, then divided by 2; example:
                            // cost 100 gives 150. A mutant part handed in at a controller-11 point
                            // pays twice the cost instead, so the same item gives 200.
                            Data.TaskAll[i].RewardMoney = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k].CostSubject * 3 / 2;

                            if (Data.Points[Inventory._CurrentPoint[0]].ControlInt == 11 && Inventory._EmptyTask.NameTask == "Принести часть тела мутанта")
                            {
                                Data.TaskAll[i].RewardMoney = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k].CostSubject * 2;
                            }

                            // The handed item is recorded in _QuestSubject before its slot
                            // changes; RemoveTask resets _QuestSubject to NoneSub.
                            Inventory._QuestSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k];
                            // A stack loses one unit, while a single item leaves an empty NoneSub
                            // slot. Example: Stack 3 becomes 2, and Stack 1 empties the slot.
                            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k].Stack > 1)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k].Stack -= 1;
                            }
                            else
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k] = new NoneSub();
                            }
                            k = 10;


                            Inventory.OffAllIcon();
                            Inventory._TaskNum = i;
                            Inventory._taskText = true;
                            Inventory._Equipment = false;
                            Inventory._CurtainInventory.SetActive(true);
                            Inventory._CurtainGUIEquipment.SetActive(false);
                            Inventory._CurtainIconCharacterU.SetActive(false);
                            DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] += 1; DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] += 1;
                            if (DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
                            {
                                DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
                            }
                            if (DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
                            {
                                DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
                            }
                            return;
                        }
                    }
                }
            }

            // "Объект уничтожен" becomes TaskAdditionalKiller3 with only an image taken from the
            // point's dealer; no field of the old stage is carried over.
            if (Data.TaskAll[i].NameTask == "Объект уничтожен" && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[i].NamePointTask)
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                Data.TaskAll[i] = new TaskAdditionalKiller3();
                Data.TaskAll[i].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
                Inventory.OffAllIcon();
                Inventory._TaskNum = i;
                Inventory._taskText = true;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);

                DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] += 1; DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] += 1;
                if (DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
                {
                    DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
                }
                if (DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
                {
                    DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
                }
                break;
            }

            // A failed group task is matched by point name and turned into its
            // TaskAdditionalBalansFail0 stage. This hand-in changes no Status cell.
            if (Data.TaskAll[i].NameTask == "Провал задания группировки" && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[i].NamePointTask)
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                Inventory._EmptyTask = Data.TaskAll[i];
                Data.TaskAll[i] = new TaskAdditionalBalansFail0();
                Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                Inventory.OffAllIcon();
                Inventory._TaskNum = i;
                Inventory._taskText = true;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
                break;
            }

            // A failed killer task is handled the same way, turning into TaskAdditionalKillerFail0
            // with no change to Status.
            if (Data.TaskAll[i].NameTask == "Провал ликвидации" && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[i].NamePointTask)
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                Inventory._EmptyTask = Data.TaskAll[i];
                Data.TaskAll[i] = new TaskAdditionalKillerFail0();
                Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                Inventory.OffAllIcon();
                Inventory._TaskNum = i;
                Inventory._taskText = true;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
                break;
            }

            // "Заказчик на месте" is matched by dealer number instead of point name, so every
            // point controlled by the task's NumberDealer accepts it.
            if (Data.TaskAll[i].NameTask == "Заказчик на месте" && Data.Points[Inventory._CurrentPoint[0]].ControlInt == Data.TaskAll[i].NumberDealer)
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                Inventory._EmptyTask = Data.TaskAll[i];
                Data.TaskAll[i] = new TaskAdditionalGuide2_5();
                Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                Inventory.OffAllIcon();
                Inventory._TaskNum = i;
                Inventory._taskText = true;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);

                DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] += 1; DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] += 1;
                if (DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
                {
                    DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
                }
                if (DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
                {
                    DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
                }
                break;
            }

            // The return below ends the hand-in, so later task checks in the same pass don't run.
            if (Data.TaskAll[i].NameTask == "Принести Схемы Выжигателя" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                // The scheme item is looked up by name in the first 10 backpack slots, and the
                // whole slot is emptied whatever its stack.
                for(int k = 0; k < 10; k++)
                {
                    if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k].NameSubject == Data.TaskAll[i].QuestSubject.NameSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k] = new NoneSub();

                    Inventory.SoundMenu.clip = Inventory.effectNews;
                    Inventory.SoundMenu.Play();

                    Inventory._EmptyTask = Data.TaskAll[i];
                    Data.TaskAll[i] = new TaskAdditionalEmptyMonolith1();
                    Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                    Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                    Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                    Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                    Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                    Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                    Inventory.OffAllIcon();
                    Inventory._TaskNum = i;
                    Inventory._taskText = true;
                    Inventory._Equipment = false;
                    Inventory._CurtainInventory.SetActive(true);
                    Inventory._CurtainGUIEquipment.SetActive(false);
                    Inventory._CurtainIconCharacterU.SetActive(false);

                    // _heroInTask records the map hex of character 0 at the moment of hand-in;
                    // several story deliveries below do the same.
                    Inventory._heroInTask = Data.CharacterD[0].CurGexChar.NameGex;

                    DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] += 1; DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] += 1;
                    if (DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
                    {
                            DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
                    }
                    if (DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
                    {
                            DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
                    }
                    return;
                    }
                }
            }

            // The decoder delivery moves to its delivered stage, which RemoveTask clears.
            if (Data.TaskAll[i].NameTask == "Принести Декодер" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                // The decoder is looked up by name in the first 10 backpack slots, and its slot is
                // emptied before the stage swap.
                for (int k = 0; k < 10; k++)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k].NameSubject == Data.TaskAll[i].QuestSubject.NameSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k] = new NoneSub();

                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();

                        Inventory._EmptyTask = Data.TaskAll[i];
                        Data.TaskAll[i] = new TaskAdditionalDecoderMonolith0();
                        Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                        Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                        Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                        Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                        Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                        Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                        Inventory.OffAllIcon();
                        Inventory._TaskNum = i;
                        Inventory._taskText = true;
                        Inventory._Equipment = false;
                        Inventory._CurtainInventory.SetActive(true);
                        Inventory._CurtainGUIEquipment.SetActive(false);
                        Inventory._CurtainIconCharacterU.SetActive(false);

                        Inventory._heroInTask = Data.CharacterD[0].CurGexChar.NameGex;

                        DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] += 1; DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] += 1;
                        if (DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
                        {
                            DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
                        }
                        if (DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
                        {
                            DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
                        }
                        return;
                    }
                }
            }

            // The scout-report hand-in swaps in TaskAdditionalScoutReport0 but changes no Status
            // cell; the rise for this chain is made in AddEmptyTask when the task is taken.
            if (Data.TaskAll[i].NameTask == "Найти отряд разведчиков" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                for (int k = 0; k < 10; k++)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k].NameSubject == Data.TaskAll[i].QuestSubject.NameSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k] = new NoneSub();

                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();

                        Inventory._EmptyTask = Data.TaskAll[i];
                        Data.TaskAll[i] = new TaskAdditionalScoutReport0();
                        Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                        Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                        Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                        Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                        Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                        Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                        Inventory.OffAllIcon();
                        Inventory._TaskNum = i;
                        Inventory._taskText = true;
                        Inventory._Equipment = false;
                        Inventory._CurtainInventory.SetActive(true);
                        Inventory._CurtainGUIEquipment.SetActive(false);
                        Inventory._CurtainIconCharacterU.SetActive(false);

                        Inventory._heroInTask = Data.CharacterD[0].CurGexChar.NameGex;
                        return;
                    }
                }
            }

            // Food is accepted only from a slot whose Stack is at least 4, and that whole slot is
            // emptied. Example: a Stack of 6 is taken in full, and a Stack of 3 is passed over
            // while the scan moves on.
            if (Data.TaskAll[i].NameTask == "Принести съедобные припасы" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                for (int k = 0; k < 10; k++)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k].NameSubject == Data.TaskAll[i].QuestSubject.NameSubject && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k].Stack >= 4)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k] = new NoneSub();

                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();

                        Inventory._EmptyTask = Data.TaskAll[i];
                        Data.TaskAll[i] = new TaskAdditionalArmFood0();
                        Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                        Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                        Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                        Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                        Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                        Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                        Inventory.OffAllIcon();
                        Inventory._TaskNum = i;
                        Inventory._taskText = true;
                        Inventory._Equipment = false;
                        Inventory._CurtainInventory.SetActive(true);
                        Inventory._CurtainGUIEquipment.SetActive(false);
                        Inventory._CurtainIconCharacterU.SetActive(false);

                        Inventory._heroInTask = Data.CharacterD[0].CurGexChar.NameGex;

                        DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] += 1; DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] += 1;
                        if (DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
                        {
                            DataManager.Status[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
                        }
                        if (DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
                        {
                            DataManager.Status[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
                        }
                        return;
                    }
                }
            }

            // The dynamite box is found by name in the first 10 backpack slots and removed whole.
            if (Data.TaskAll[i].NameTask == "Найти динамит" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                for (int k = 0; k < 10; k++)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k].NameSubject == Data.TaskAll[i].QuestSubject.NameSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k] = new NoneSub();

                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();

                        Inventory._EmptyTask = Data.TaskAll[i];
                        Data.TaskAll[i] = new TaskAdditionalFindDinamit0();
                        Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                        Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                        Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                        Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                        Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                        Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                        Inventory.OffAllIcon();
                        Inventory._TaskNum = i;
                        Inventory._taskText = true;
                        Inventory._Equipment = false;
                        Inventory._CurtainInventory.SetActive(true);
                        Inventory._CurtainGUIEquipment.SetActive(false);
                        Inventory._CurtainIconCharacterU.SetActive(false);

                        Inventory._heroInTask = Data.CharacterD[0].CurGexChar.NameGex;

                        // The dynamite delivery uses fixed indexes instead of the point's
                        // controller: +1 for the pair with index 2, capped at 9, and -3 for the
                        // pair with index 1, floored at 0. Example: Status[0, 1] at 2 becomes -1
                        // and then 0.
                        DataManager.Status[0, 2] += 1; DataManager.Status[2, 0] += 1;
                        if (DataManager.Status[0, 2] > 9)
                        {
                            DataManager.Status[0, 2] = 9;
                        }
                        if (DataManager.Status[2, 0] > 9)
                        {
                            DataManager.Status[2, 0] = 9;
                        }
                        DataManager.Status[0, 1] -= 3;
                        DataManager.Status[1, 0] -= 3;
                        if (DataManager.Status[0, 1] < 0)
                        {
                            DataManager.Status[0, 1] = 0;
                        }
                        if (DataManager.Status[1, 0] < 0)
                        {
                            DataManager.Status[1, 0] = 0;
                        }
                        return;
                    }
                }
            }

            // The weapon-box delivery applies the same Status changes as the dynamite delivery.
            if (Data.TaskAll[i].NameTask == "Доставить партию оружия" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                for (int k = 0; k < 10; k++)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k].NameSubject == Data.TaskAll[i].QuestSubject.NameSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k] = new NoneSub();

                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();

                        Inventory._EmptyTask = Data.TaskAll[i];
                        Data.TaskAll[i] = new TaskAdditionalFindWeaponBox0();
                        Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                        Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                        Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                        Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                        Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                        Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                        Inventory.OffAllIcon();
                        Inventory._TaskNum = i;
                        Inventory._taskText = true;
                        Inventory._Equipment = false;
                        Inventory._CurtainInventory.SetActive(true);
                        Inventory._CurtainGUIEquipment.SetActive(false);
                        Inventory._CurtainIconCharacterU.SetActive(false);

                        Inventory._heroInTask = Data.CharacterD[0].CurGexChar.NameGex;

                        DataManager.Status[0, 2] += 1; DataManager.Status[2, 0] += 1;
                        if (DataManager.Status[0, 2] > 9)
                        {
                            DataManager.Status[0, 2] = 9;
                        }
                        if (DataManager.Status[2, 0] > 9)
                        {
                            DataManager.Status[2, 0] = 9;
                        }
                        DataManager.Status[0, 1] -= 3;
                        DataManager.Status[1, 0] -= 3;
                        if (DataManager.Status[0, 1] < 0)
                        {
                            DataManager.Status[0, 1] = 0;
                        }
                        if (DataManager.Status[1, 0] < 0)
                        {
                            DataManager.Status[1, 0] = 0;
                        }
                        
                        // After the weapon box is delivered, each character of type 2 whose weapon
                        // costs under 2900 gets a new Winchester1300, and costlier weapons are
                        // kept.
                        for(int n = 0; n < Data.CharacterD.Count; n++)
                        {
                            if(Data.CharacterD[n].TypeChInt == 2 && Data.CharacterD[n].WeaponChar.CostSubject < 2900)
                            {
                                Data.CharacterD[n].WeaponChar = new Winchester1300();
                            }
                        }
                        return;
                    }
                }
            }

            if (Data.TaskAll[i].NameTask == "Доставить партию комбинезонов" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                for (int k = 0; k < 10; k++)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k].NameSubject == Data.TaskAll[i].QuestSubject.NameSubject)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k] = new NoneSub();

                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();

                        Inventory._EmptyTask = Data.TaskAll[i];
                        Data.TaskAll[i] = new TaskAdditionalFindSuitBox0();
                        Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                        Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                        Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                        Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                        Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                        Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                        Inventory.OffAllIcon();
                        Inventory._TaskNum = i;
                        Inventory._taskText = true;
                        Inventory._Equipment = false;
                        Inventory._CurtainInventory.SetActive(true);
                        Inventory._CurtainGUIEquipment.SetActive(false);
                        Inventory._CurtainIconCharacterU.SetActive(false);

                        Inventory._heroInTask = Data.CharacterD[0].CurGexChar.NameGex;

                        DataManager.Status[0, 2] += 1; DataManager.Status[2, 0] += 1;
                        if (DataManager.Status[0, 2] > 9)
                        {
                            DataManager.Status[0, 2] = 9;
                        }
                        if (DataManager.Status[2, 0] > 9)
                        {
                            DataManager.Status[2, 0] = 9;
                        }
                        // The suit box lowers the pair with index 4 by 3, floored at 0, instead of
                        // the pair with index 1.
                        DataManager.Status[0, 4] -= 3;
                        DataManager.Status[4, 0] -= 3;
                        if (DataManager.Status[0, 4] < 0)
                        {
                            DataManager.Status[0, 4] = 0;
                        }
                        if (DataManager.Status[4, 0] < 0)
                        {
                            DataManager.Status[4, 0] = 0;
                        }

                        // Each type-2 character whose suit costs under 6200 gets a new
                        // BanditVeteran suit, and costlier suits are kept.
                        for (int n = 0; n < Data.CharacterD.Count; n++)
                        {
                            if (Data.CharacterD[n].TypeChInt == 2 && Data.CharacterD[n].SuitChar.CostSubject < 6200)
                            {
                                Data.CharacterD[n].SuitChar = new BanditVeteran();
                            }
                        }
                        return;
                    }
                }
            }

            // Every branch that sets _taskText also leaves the loop, so here _taskText still holds
            // its value from before the call. On the last task with _taskText false, the news
            // sound plays, _PointInf is cleared and _NoneReward is set.
            if(i == Data.TaskAll.Count - 1 && Inventory._taskText == false)
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();
                Inventory._PointInf = false;
                Inventory._NoneReward = true;
            }
        }
    }

    /// <summary>
    /// Deletes task stages that are complete or failed and have been shown. For each one it plays
    /// the objective sound and points _TaskNum back at 0. Some branches leave the loop after one
    /// removal, and the others keep scanning with the index clamp described below.
    /// </summary>
    public static void RemoveTask()
    {
        // The item recorded by an earlier RewardTask or TaskACD hand-in is dropped here, before
        // any task is removed.
        Inventory._QuestSubject = new NoneSub();
        for (int i = 0; i < Data.TaskAll.Count; i++)
        {
            if (Data.TaskAll[i].NameTask == "Бывай, ЧН")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0;
                Data.TaskAll.RemoveAt(i);
                // After RemoveAt, index i holds the next task, and the later checks in this pass
                // read that task. The clamp keeps i in range when the last task was removed, and
                // the pass ends once the list is empty.
                if (i >= Data.TaskAll.Count)
                {
                    i = Data.TaskAll.Count - 1;
                    if (i < 0) break;
                }
            }
            if (Data.TaskAll[i].NameTask == "До встречи...")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0;
                Data.TaskAll.RemoveAt(i);
                if (i >= Data.TaskAll.Count)
                {
                    i = Data.TaskAll.Count - 1;
                    if (i < 0) break;
                }
            }
            if (Data.TaskAll[i].NameTask == "Бывай, сталкеры...")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0;
                Data.TaskAll.RemoveAt(i);
                if (i >= Data.TaskAll.Count)
                {
                    i = Data.TaskAll.Count - 1;
                    if (i < 0) break;
                }
            }
            if (Data.TaskAll[i].NameTask == "Бывай, банда...")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0;
                Data.TaskAll.RemoveAt(i);
                if (i >= Data.TaskAll.Count)
                {
                    i = Data.TaskAll.Count - 1;
                    if (i < 0) break;
                }
            }
            if (Data.TaskAll[i].NameTask == "Бывай служивые...")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0;
                Data.TaskAll.RemoveAt(i);
                if (i >= Data.TaskAll.Count)
                {
                    i = Data.TaskAll.Count - 1;
                    if (i < 0) break;
                }
            }
            // This branch and the branches from "Заказчик погиб" onward end the pass after a
            // single removal, so further finished tasks wait for another call.
            if (Data.TaskAll[i].NameTask == "Получить вознаграждение")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0;
                Data.TaskAll.RemoveAt(i);
                break;
            }
            if (Data.TaskAll[i].NameTask == "Ликвидатор. Награда")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0;
                Data.TaskAll.RemoveAt(i);
                if (i >= Data.TaskAll.Count)
                {
                    i = Data.TaskAll.Count - 1;
                    if (i < 0) break;
                }
            }
            if (Data.TaskAll[i].NameTask == "Отчет разведчиков")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0;
                Data.TaskAll.RemoveAt(i);
                if (i >= Data.TaskAll.Count)
                {
                    i = Data.TaskAll.Count - 1;
                    if (i < 0) break;
                }
            }
            if (Data.TaskAll[i].NameTask == "Динамит доставлен")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0;
                Data.TaskAll.RemoveAt(i);
                if (i >= Data.TaskAll.Count)
                {
                    i = Data.TaskAll.Count - 1;
                    if (i < 0) break;
                }
            }
            if (Data.TaskAll[i].NameTask == "Братва вооружена")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0;
                Data.TaskAll.RemoveAt(i);
                if (i >= Data.TaskAll.Count)
                {
                    i = Data.TaskAll.Count - 1;
                    if (i < 0) break;
                }
            }
            if (Data.TaskAll[i].NameTask == "Братва экипирована")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0;
                Data.TaskAll.RemoveAt(i);
                if (i >= Data.TaskAll.Count)
                {
                    i = Data.TaskAll.Count - 1;
                    if (i < 0) break;
                }
            }
            if (Data.TaskAll[i].NameTask == "Декодер доставлен" || Data.TaskAll[i].NameTask == "Солдатский паек")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0;
                Data.TaskAll.RemoveAt(i);
                if (i >= Data.TaskAll.Count)
                {
                    i = Data.TaskAll.Count - 1;
                    if (i < 0) break;
                }
            }
            // "Заказчик погиб" is removed only while character 0 is active; with another character
            // the task stays in TaskAll.
            if (Data.TaskAll[i].NameTask == "Заказчик погиб" && CharacterMotion._curCharacter == 0)
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(i);
                break;
            }
            if (Data.TaskAll[i].NameTask == "Награда проводника")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(i);
                break;
            }
            if (Data.TaskAll[i].NameTask == "Бывай...")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(i);
                break;
            }
            if (Data.TaskAll[i].NameTask == "Не оказанная помощь...")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(i);
                break;
            }
            // Both spellings of the lost-target name are matched, and either one is removed.
            if (Data.TaskAll[i].NameTask == "Потерянная цель" || Data.TaskAll[i].NameTask == "Потеряная цель")
            {
                Inventory.SoundMenu.clip = Inventory.effectObjective;
                Inventory.SoundMenu.Play();
                Inventory._TaskNum = 0; Data.TaskAll.RemoveAt(i);
                break;
            }
        }
    }

    /// <summary>
    /// Advances the main storyline held at TaskAll[1] when character 0 stands on the point named by
    /// the stage. It then scans all of TaskAll for tasks that change with the map: guide arrival or
    /// death, the death of a killer target, and triggers tied to a map or to a hex. Each advance
    /// replaces the stage and opens the task panel on it, and several stages also lower
    /// SaveLoad.Difficulty.
    /// </summary>
    public static void TaskACD()
    {
        // The storyline part needs a current point, character 0 active and at least two tasks,
        // because TaskAll[1] holds the main stage.
        if(Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.TaskAll.Count > 1)
        {
            // The stage checks run one after another on TaskAll[1], so a new stage whose name and
            // point match a later check advances again in the same call.
            if (Data.TaskAll[1].NameTask == "Старый скряга" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                Data.TaskAll[1] = new TaskBasic1();
                Inventory.OffAllIcon();
                Inventory._taskText = true;
                Inventory._TaskNum = 1;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
            }
            if(Data.TaskAll[1].NameTask == "Флешка убитого сталкера" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                Data.TaskAll[1] = new TaskBasic1_5();
                Inventory.OffAllIcon();
                Inventory._taskText = true;
                Inventory._TaskNum = 1;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);

                DataManager.Status[0, 1] += 1; DataManager.Status[1, 0] += 1;
                if (DataManager.Status[0, 1] > 9)
                {
                    DataManager.Status[0, 1] = 9;
                }
                if (DataManager.Status[1, 0] > 9)
                {
                    DataManager.Status[1, 0] = 9;
                }

                // This stage lowers Difficulty by 0.01, and later stages lower it by 0.015 or
                // 0.01. Example: from 1.0, this stage and "Курьер" together leave 0.975.
                SaveLoad.Difficulty -= 0.01f;
            }
            // "Курьер" needs the quest item in one of the first 10 backpack slots; the item is
            // recorded in _QuestSubject and its slot emptied. Setting k to 10 ends the slot scan,
            // so later slots are not compared with the item of the new stage.
            if (CharacterMotion._curCharacter == 0 && Data.TaskAll[1].NameTask == "Курьер" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                for(int k = 0; k < 10; k++)
                {
                    if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k].NameSubject == Data.TaskAll[1].QuestSubject.NameSubject)
                    {
                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();

                        Inventory._QuestSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k];
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k] = new NoneSub();
                        Data.TaskAll[1] = new TaskBasic2();
                        k = 10;
                        Inventory.OffAllIcon();
                        Inventory._taskText = true;
                        Inventory._TaskNum = 1;
                        Inventory._Equipment = false;
                        Inventory._CurtainInventory.SetActive(true);
                        Inventory._CurtainGUIEquipment.SetActive(false);
                        Inventory._CurtainIconCharacterU.SetActive(false);

                        DataManager.Status[0, 1] += 1; DataManager.Status[1, 0] += 1;
                        if (DataManager.Status[0, 1] > 9)
                        {
                            DataManager.Status[0, 1] = 9;
                        }
                        if (DataManager.Status[1, 0] > 9)
                        {
                            DataManager.Status[1, 0] = 9;
                        }

                        SaveLoad.Difficulty -= 0.015f;
                    }
                }
            }
            if (Data.TaskAll[1].NameTask == "Информация X18" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                Data.TaskAll[1] = new TaskBasic2_5();
                Inventory.OffAllIcon();
                Inventory._taskText = true;
                Inventory._TaskNum = 1;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);

                SaveLoad.Difficulty -= 0.015f;
            }
            // "Бар" uses the same item hand-in as "Курьер", including the early end of the slot
            // scan, the +1 for the pair with index 1 and the 0.015 drop in Difficulty.
            if(Data.TaskAll[1].NameTask == "Бар" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                for (int k = 0; k < 10; k++)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k].NameSubject == Data.TaskAll[1].QuestSubject.NameSubject)
                    {
                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();

                        Inventory._QuestSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k];
                        Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[k] = new NoneSub();
                        Data.TaskAll[1] = new TaskBasic3();
                        k = 10;
                        Inventory.OffAllIcon();
                        Inventory._taskText = true;
                        Inventory._TaskNum = 1;
                        Inventory._Equipment = false;
                        Inventory._CurtainInventory.SetActive(true);
                        Inventory._CurtainGUIEquipment.SetActive(false);
                        Inventory._CurtainIconCharacterU.SetActive(false);

                        DataManager.Status[0, 1] += 1; DataManager.Status[1, 0] += 1;
                        if (DataManager.Status[0, 1] > 9)
                        {
                            DataManager.Status[0, 1] = 9;
                        }
                        if (DataManager.Status[1, 0] > 9)
                        {
                            DataManager.Status[1, 0] = 9;
                        }

                        SaveLoad.Difficulty -= 0.015f;
                    }
                }
            }
            if (Data.TaskAll[1].NameTask == "Завод Янтарь" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                Data.TaskAll[1] = new TaskBasic4();
                Inventory.OffAllIcon();
                Inventory._taskText = true;
                Inventory._TaskNum = 1;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);

                SaveLoad.Difficulty -= 0.015f;
            }
            if (Data.TaskAll[1].NameTask == "Мертвый город" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                // "Мертвый город" also appends TaskAdditional1 to the end of TaskAll alongside the
                // new main stage, so later scans of TaskAll see both.
                Data.TaskAll.Add(new TaskAdditional1());
                Inventory.OffAllIcon();
                Data.TaskAll[1] = new TaskBasic5();
                Inventory._taskText = true;
                Inventory._TaskNum = 1;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);

                SaveLoad.Difficulty -= 0.01f;
            }
            if (Data.TaskAll[1].NameTask == "База Свободы" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                Data.TaskAll[1] = new TaskBasic6();
                Inventory.OffAllIcon();
                Inventory._taskText = true;
                Inventory._TaskNum = 1;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);

                SaveLoad.Difficulty -= 0.01f;
            }
            if (Data.TaskAll[1].NameTask == "Радар" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                Data.TaskAll[1] = new TaskBasic6_5();
                Inventory.OffAllIcon();
                Inventory._taskText = true;
                Inventory._TaskNum = 1;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
            }
            if (Data.TaskAll[1].NameTask == "Поиск на Радаре" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                // TaskBasic7 is written to index 1 and then index 0 is removed, so the new stage
                // moves to index 0 and _TaskNum is set to 0 to match.
                Data.TaskAll[1] = new TaskBasic7();
                Inventory.OffAllIcon();
                Data.TaskAll.RemoveAt(0);
                Inventory._taskText = true;
                Inventory._TaskNum = 0;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
            }
        }
        
        // This scan covers all tasks and runs whichever character is active, unlike the storyline
        // part above.
        for(int i = 0; i < Data.TaskAll.Count; i++)
        {
            // A living guide target that stands on the hex of its destination point completes the
            // escort: the task becomes TaskAdditionalGuide2 with the target's suit icon, the
            // target leaves player control, and CompleteMove runs on the Inventory component of
            // the object named "Data". NumberPointOfGuide was drawn in AddEmptyTask.
            if(Data.TaskAll[i].NameTask == "Проводник" && Data.TaskAll[i].MapName == Application.loadedLevelName && Data.CharacterD[Data.TaskAll[i].NumberTurgetInData].Life == true)
            {
                if(Data.CharacterD[Data.TaskAll[i].NumberTurgetInData].CurGexChar == Data.Points[Data.TaskAll[i].NumberPointOfGuide].curGexPoint)
                {
                    Inventory.SoundMenu.clip = Inventory.effectNews;
                    Inventory.SoundMenu.Play();

                    Inventory._EmptyTask = Data.TaskAll[i];
                    Data.TaskAll[i] = new TaskAdditionalGuide2();
                    Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                    Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                    Data.TaskAll[i].ImageTask = Data.CharacterD[Inventory._EmptyTask.NumberTurgetInData].SuitChar.IconCharacter;
                    Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                    Data.TaskAll[i].NumberTurgetInData = Inventory._EmptyTask.NumberTurgetInData;
                    Data.CharacterD[Inventory._EmptyTask.NumberTurgetInData].ControlGamer = false;

                    Inventory.OffAllIcon();
                    Inventory._TaskNum = i;
                    Inventory._taskText = true;
                    Inventory._Equipment = false;
                    Inventory._CurtainInventory.SetActive(true);
                    Inventory._CurtainGUIEquipment.SetActive(false);
                    Inventory._CurtainIconCharacterU.SetActive(false);

                    GameObject.Find("Data").GetComponent<Inventory>().CompleteMove();
                }
                else
                {
                    // Until the destination is reached, the target's TaskGexChar is set on each
                    // call to the current hex of the active character.
                    Data.CharacterD[Data.TaskAll[i].NumberTurgetInData].TaskGexChar = Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar;
                }
            }

            // A dead guide target turns the task into TaskAdditionalGuideFail and clears the
            // target's ControlGamer flag.
            if (Data.TaskAll[i].NameTask == "Проводник" && Data.TaskAll[i].MapName == Application.loadedLevelName && Data.CharacterD[Data.TaskAll[i].NumberTurgetInData].Life == false)
            {
                Data.CharacterD[Data.TaskAll[i].NumberTurgetInData].ControlGamer = false;
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();
                Inventory._EmptyTask = Data.TaskAll[i];
                Data.TaskAll[i] = new TaskAdditionalGuideFail();
                Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                Inventory.OffAllIcon();
                Inventory._TaskNum = i;
                Inventory._taskText = true;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
            }

            // When the killer target is dead, the result depends on the ControlGamer flag of the
            // active character: true gives TaskAdditionalKiller2, false gives
            // TaskAdditionalKillerFail and lowers the pair with index 1 by 2, floored at 0.
            // Example: Status[0, 1] at 1 becomes -1 and then 0.
            if (Data.TaskAll[i].NameTask == "Ликвидатор" && Data.TaskAll[i].MapName == Application.loadedLevelName && Data.CharacterD[Data.TaskAll[i].NumberTurgetInData].Life == false)
            {
                if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer == true)
                {
                    Inventory.SoundMenu.clip = Inventory.effectNews;
                    Inventory.SoundMenu.Play();
                    Inventory._EmptyTask = Data.TaskAll[i];
                    Data.TaskAll[i] = new TaskAdditionalKiller2();
                    Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                    Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                    Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                    Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                    Inventory.OffAllIcon();
                    Inventory._TaskNum = i;
                    Inventory._taskText = true;
                    Inventory._Equipment = false;
                    Inventory._CurtainInventory.SetActive(true);
                    Inventory._CurtainGUIEquipment.SetActive(false);
                    Inventory._CurtainIconCharacterU.SetActive(false);
                }
                else
                {
                    Inventory.SoundMenu.clip = Inventory.effectNews;
                    Inventory.SoundMenu.Play();
                    Inventory._EmptyTask = Data.TaskAll[i];
                    Data.TaskAll[i] = new TaskAdditionalKillerFail();
                    Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                    Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                    Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                    Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                    Inventory.OffAllIcon();
                    Inventory._TaskNum = i;
                    Inventory._taskText = true;
                    Inventory._Equipment = false;
                    Inventory._CurtainInventory.SetActive(true);
                    Inventory._CurtainGUIEquipment.SetActive(false);
                    Inventory._CurtainIconCharacterU.SetActive(false);

                    DataManager.Status[0, 1] -= 2;
                    DataManager.Status[1, 0] -= 2;
                    if (DataManager.Status[0, 1] < 0)
                    {
                        DataManager.Status[0, 1] = 0;
                    }
                    if (DataManager.Status[1, 0] < 0)
                    {
                        DataManager.Status[1, 0] = 0;
                    }
                }
            }

            // "Брат" advances to TaskBasic8 on the Radar map once character 0 is on a hex other
            // than "8x14y".
            if (Data.TaskAll[i].NameTask == "Брат" && Application.loadedLevelName == "Radar" && Data.CharacterD[0].CurGexChar.NameGex != "8x14y")
            {
                Inventory._TaskNum = i;
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();
                Data.TaskAll[i] = new TaskBasic8();
                Inventory.OffAllIcon();
                Inventory._taskText = true;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
            }

            // "Лагерь ЧН" advances as soon as the Military map is loaded, with no position check.
            if(Data.TaskAll[i].NameTask == "Лагерь ЧН" && Application.loadedLevelName == "Military")
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                Data.TaskAll[i] = new TaskAdditional1_5();
                Inventory.OffAllIcon();
                Inventory._TaskNum = i;
                Inventory._taskText = true;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
            }

            // "Лагерь ЧН на складах" advances on the Military map only while character 0 stands on
            // hex "-6x-7y".
            if (Data.TaskAll[i].NameTask == "Лагерь ЧН на складах" && Application.loadedLevelName == "Military" && Data.CharacterD[0].CurGexChar.NameGex == "-6x-7y")
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                Data.TaskAll[i] = new TaskAdditional2();
                Inventory.OffAllIcon();
                Inventory._TaskNum = i;
                Inventory._taskText = true;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
            }

            // "Отряд ЧН" advances on the Radar map only while character 0 stands on hex "-4x-13y".
            if (Data.TaskAll[i].NameTask == "Отряд ЧН" && Application.loadedLevelName == "Radar" && Data.CharacterD[0].CurGexChar.NameGex == "-4x-13y")
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                Data.TaskAll[i] = new TaskAdditional3();
                Inventory.OffAllIcon();
                Inventory._TaskNum = i;
                Inventory._taskText = true;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
            }
            // "Огневая поддержка" completes on Radar once TypeOfCharOnMap[5] falls below 1. Both
            // Status cells with index 7 are set straight to 9, and the scan stops after this task.
            if (Data.TaskAll[i].NameTask == "Огневая поддержка" && Application.loadedLevelName == "Radar" && DataManager.TypeOfCharOnMap[5] < 1)
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();

                Data.TaskAll[i] = new TaskAdditional4();
                Inventory.OffAllIcon();
                Inventory._TaskNum = i;
                Inventory._taskText = true;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
                DataManager.Status[0, 7] = 9;
                DataManager.Status[7, 0] = 9;
                break;
            }
            // "Помощь группировке" resolves on its own map once TypeOfCharOnMap reads 0 at the
            // enemy type that AddEmptyTask stored in NumberEnemy. A true ControlGamer on the
            // active character gives TaskAdditionalBalans1; otherwise the task becomes
            // TaskAdditionalBalansFail and _heroInTask records character 0's hex.
            if (Data.TaskAll[i].NameTask == "Помощь группировке" && Application.loadedLevelName == Data.TaskAll[i].MapName && DataManager.TypeOfCharOnMap[Data.TaskAll[i].NumberEnemy] == 0)
            {
                if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer == true)
                {
                    Inventory.SoundMenu.clip = Inventory.effectNews;
                    Inventory.SoundMenu.Play();

                    Inventory._EmptyTask = Data.TaskAll[i];
                    Data.TaskAll[i] = new TaskAdditionalBalans1();
                    Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                    Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                    Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                    Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                    Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                    Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                    Inventory.OffAllIcon();
                    Inventory._TaskNum = i;
                    Inventory._taskText = true;
                    Inventory._Equipment = false;
                    Inventory._CurtainInventory.SetActive(true);
                    Inventory._CurtainGUIEquipment.SetActive(false);
                    Inventory._CurtainIconCharacterU.SetActive(false);
                }
                else
                {
                    Inventory.SoundMenu.clip = Inventory.effectNews;
                    Inventory.SoundMenu.Play();
                    Inventory._EmptyTask = Data.TaskAll[i];
                    Data.TaskAll[i] = new TaskAdditionalBalansFail();
                    Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                    Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                    Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                    Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                    Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                    Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                    Inventory.OffAllIcon();
                    Inventory._TaskNum = i;
                    Inventory._taskText = true;
                    Inventory._Equipment = false;
                    Inventory._CurtainInventory.SetActive(true);
                    Inventory._CurtainGUIEquipment.SetActive(false);
                    Inventory._CurtainIconCharacterU.SetActive(false);

                    Inventory._heroInTask = Data.CharacterD[0].CurGexChar.NameGex;
                }
            }
        }
    }
}
