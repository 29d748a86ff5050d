/*
 * Runs one computer-controlled character's turn on a hex map, reading and writing static state
 * shared with Data, CharacterMotion, Inventory and Gexa. The coroutine IICharac first re-equips
 * and heals from the backpack. It then loops while move points remain: reload an empty magazine,
 * collect living hostile characters, keep the nearest, measure its hex distance with a greedy
 * walk, and either shoot, approach, or head for the task hex. The targeting methods also fill
 * Inventory's lists of units and points on the target's hex and size the icon panel to match.
 * Start must have run on an II instance before IICharac, because the shared lists are only created
 * there.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// All members except Start are static, so the controller's state is one shared set of fields. A
/// second II instance would re-create the lists in its own Start and drop whatever the first held.
/// </summary>
public class II : MonoBehaviour {
        
    /// <summary>
    /// Scratch slots for the six neighbours tested in one step of the FindRangeEnemy walk. Each
    /// index is always written by the same direction test, and a slot keeps its old value when that
    /// neighbour's name is not found in Gexa.GexLib.
    /// </summary>
    public static ConstructorGex[] IIGexNears = new ConstructorGex[6];

    /// <summary>
    /// Hex steps counted by FindRangeEnemy from the enemy's hex to the acting character's hex. It
    /// is reset to 0 for each enemy and then compared with weapon Range and the remaining move
    /// points.
    /// </summary>
    public static int _IIDistansMove = 0;
    /// <summary>
    /// World-space distances from the acting character to each entry of Enemys, in the same order.
    /// SortingEnemy rebuilds it on every call, and index nearestN of this list belongs to the
    /// chosen target.
    /// </summary>
    public static List<float> SortingEnemys;
    /// <summary>
    /// Living characters whose Status cell against the acting character is 0; SortingEnemy then
    /// cuts the list down.
    /// </summary>
    public static List<ConstructorChar> Enemys;
    /// <summary>
    /// Enemies whose hex distance is within weapon Range, or that share the acting character's hex;
    /// IICharac shoots at these.
    /// </summary>
    public static List<ConstructorChar> NearEnemysInRange;
    /// <summary>
    /// Enemies out of weapon range but within Range plus the remaining move points; IICharac
    /// approaches these instead of shooting.
    /// </summary>
    public static List<ConstructorChar> FarEnemys;
    /// <summary>
    /// The character that shots, approach paths and the alarm chase aim at; it is set by the two
    /// Choice methods and by the alarm branch of IICharac.
    /// </summary>
    public static ConstructorChar _EnemyTarget;
    public static ConstructorSubject _CurSubject;
    public static ConstructorGex _PointFight;
    public static ConstructorChar nearestChar;
    /// <summary>
    /// Hex the FindRangeEnemy walk currently stands on; it starts on the enemy's hex and moves one
    /// neighbour per step.
    /// </summary>
    public static ConstructorGex _IICurGex;
    /// <summary>
    /// Working list of the FindRangeEnemy walk; only its last entry is read or replaced, and that
    /// entry holds the best neighbour found so far in the current step.
    /// </summary>
    public static List<ConstructorGex> _IINextGex;
    /// <summary>
    /// Index into SortingEnemys and Enemys of the smallest distance under the cutoff; it only has
    /// meaning when SortingEnemy found such an entry.
    /// </summary>
    public static int nearestN;
    /// <summary>
    /// Object whose LineRenderer draws the shot from shooter to target; after each shot both ends
    /// are moved onto the camera position.
    /// </summary>
    public static GameObject _Fire;
    // Use this for initialization
    void Start () {
        // The static lists are created only here, so FindEnemy, SortingEnemy or FindRangeEnemy
        // called before this Start has run would work on null lists.
        SortingEnemys = new List<float>();
        Enemys = new List<ConstructorChar> ();
        NearEnemysInRange = new List<ConstructorChar> ();
        FarEnemys = new List<ConstructorChar> ();
        // The target starts as a Nobody instance rather than null.
        _EnemyTarget = new Nobody ();
        _IICurGex = new ConstructorGex ();
        _IINextGex = new List<ConstructorGex> ();
        // Looked up once by name. If no object named Fire exists, Find returns null, and the
        // GetComponent calls made on every shot would fail.
        _Fire = GameObject.Find("Fire");
    }


    /// <summary>
    /// Coroutine for one character's turn. Every access goes through CharacterMotion._curCharacter,
    /// so that index is read again each time. It spends CharacterMotion._PointsMove and ends by
    /// calling Inventory.CompleteMove, or CompleteDeadMove when character 0 is killed.
    /// </summary>
    public static  IEnumerator IICharac(){
        
        // Characters whose TypeChInt is 9 skip re-equipping and healing entirely and go straight
        // to the combat loop.
        if(Data.CharacterD[CharacterMotion._curCharacter].TypeChInt != 9){
            ChoiceWeapon();
            ChoiceSuit();
            ChoiceArt();
            ChoiseDetector();

            // UsingBint runs only while Bleeding is above 0, and UsingAptechka only at CurHealth
            // 35 or below. Each call uses at most one matching item from backpack slots 0 to 9.
            if(Data.CharacterD[CharacterMotion._curCharacter].Bleeding > 0)
                UsingBint();

            if(Data.CharacterD[CharacterMotion._curCharacter].CurHealth <= 35)
                UsingAptechka();
            
        }
        // This pause runs in real time; unlike most later waits it is not divided by
        // DataManager.GameSpeed.
        yield return new WaitForSeconds (0.3f);
        
        // The loop body only repeats through the continue statements of the shooting and approach
        // branches. The no-enemy branch and the zero-points case both fall through to break, so a
        // character with no enemy acts once per turn.
        while(true){
        // A reload costs one move point and happens before any search. If it spends the last
        // point, the checks below fail and the turn ends; its 0.4 second wait is also not scaled
        // by GameSpeed.
        if(CharacterMotion._PointsMove>0 && Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge==0){
            Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge=Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgeInMagazineFull;
            CharacterMotion._PointsMove -= 1;
            yield return new WaitForSeconds(0.4f);
        } /////////// Перезарядка
        
        if(CharacterMotion._PointsMove>0){
            // FindEnemy, SortingEnemy and FindRangeEnemy must run in this order, because each one
            // reads the list the previous one built. As a result, FindRangeEnemy only measures
            // what SortingEnemy kept.
            FindEnemy ();
            
            // With no enemies, FindRangeEnemy is skipped. FindEnemy has already cleared
            // NearEnemysInRange and FarEnemys, so the branches below see both lists empty.
            if(Enemys.Count>0){
                SortingEnemy ();
                FindRangeEnemy ();
            }
                
            
            // Having a target in range clears this character's own alarm, so the alarm chase below
            // does not run while it can shoot.
            if(NearEnemysInRange.Count>0){ //////// У игрока  есть противник противник (ближние цели , поиск)
                Data.CharacterD[CharacterMotion._curCharacter].Alarm = false;
                ChoiceNearEnemyForAttack ();
                // Automatic weapons play the fire clip three times, each followed by a wait of
                // RateOfFire divided by GameSpeed seconds; RateOfFire 0.2 at GameSpeed 2 gives
                // three gaps of 0.1 seconds.
                if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AutomaticFire){
                    Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = 
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AudioFire;
                    Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                    yield return new WaitForSeconds(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.RateOfFire / DataManager.GameSpeed);
                    Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                    yield return new WaitForSeconds(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.RateOfFire / DataManager.GameSpeed);
                    Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                    yield return new WaitForSeconds(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.RateOfFire / DataManager.GameSpeed);
                }
                // Single-shot weapons play the clip once and wait 0.6 divided by GameSpeed
                // seconds.
                if(!Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AutomaticFire){
                    Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = 
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AudioFire;
                    Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                    yield return new WaitForSeconds(0.6f / DataManager.GameSpeed);
                }
                // The shot costs one move point whether or not a cartridge is left. The damage and
                // every effect below apply only while Cartridge is above 0.
                CharacterMotion._PointsMove --;
                if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge>0){
                    // A burst removes three cartridges and a single shot removes one, clamped at
                    // 0. With 2 cartridges left, a burst still fires fully and leaves 0.
                    if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AutomaticFire){
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge -= 3;
                        if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge < 1)
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = 0;
                    }else{
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge -= 1;
                        if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge < 1)
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = 0;
                    }

                    // Draws the tracer from the shooter to the target; the target's object is
                    // found again by name on each shot.
                    _Fire.GetComponent<LineRenderer>().SetPosition(0, Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position);
                    _Fire.GetComponent<LineRenderer>().SetPosition(1, GameObject.Find(_EnemyTarget.CharUnits.name).transform.position);



                    // Tints the target's hex red while the hit is shown; the tint applied after
                    // the wait sets it back to the muted colour used for hexes throughout this
                    // file.
                    GameObject.Find(_EnemyTarget.CurGexChar.NameGex).GetComponent<SpriteRenderer>().color = new Color (1, 0, 0, 0.8f);
                    // The victim is the index the Choice method put in
                    // Inventory._currentCharacterNumber. It is flagged Alarm and remembers the
                    // shooter as Aggressor; on its own turn the alarm branch finds the shooter by
                    // NameU and goes after it.
                    Data.CharacterD [Inventory._currentCharacterNumber].Alarm = true;
                    Data.CharacterD [Inventory._currentCharacterNumber].Aggressor = Data.CharacterD [CharacterMotion._curCharacter];
                    // Protection is suit plus artefact protection, scaled by suit state over 1000.
                    // With floating-point values, protection 60 plus 40 at state 80 gives
                    // 100/1000*80 = 8, so a weapon damage of 30 deals 22.
                    Inventory._CurProtectoinSuit = Data.CharacterD [Inventory._currentCharacterNumber].SuitChar.Protection + Data.CharacterD [Inventory._currentCharacterNumber].ArtChar.Protection;
                    Inventory._CurProtectoinSuit = (Inventory._CurProtectoinSuit / 1000) * Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.State;
                    Inventory._CurDamage = Data.CharacterD [CharacterMotion._curCharacter].WeaponChar.Damage-Inventory._CurProtectoinSuit;
                    // Only damage to player-controlled victims is divided by SaveLoad.Difficulty.
                    // After that, every hit deals at least 1, so armour never blocks a shot
                    // completely.
                    if(Data.CharacterD [Inventory._currentCharacterNumber].ControlGamer == true)
                        Inventory._CurDamage = Inventory._CurDamage / SaveLoad.Difficulty; //////difficulty
                    if(Inventory._CurDamage<1)
                        Inventory._CurDamage = 1;
                    Data.CharacterD [Inventory._currentCharacterNumber].CurHealth -= Inventory._CurDamage;
                    // Random.Range with int arguments excludes the upper bound, so each hit adds 0
                    // or 1 to Bleeding.
                    Data.CharacterD [Inventory._currentCharacterNumber].Bleeding += Random.Range(0, 2);
                    // The suit loses a tenth of the damage actually dealt, measured after the
                    // minimum of 1 has been applied.
                    Inventory._CurDamageForSuit = Inventory._CurDamage / 10;
                    Data.CharacterD [Inventory._currentCharacterNumber].SuitChar.State -= Inventory._CurDamageForSuit;

                    // The weapon's State drops by its Wear once per firing action, whether it
                    // fired a burst or a single shot.
                    Data.CharacterD [CharacterMotion._curCharacter].WeaponChar.State -= Data.CharacterD [CharacterMotion._curCharacter].WeaponChar.Wear;

                // The health bar is child 0 of the victim's unit. Its width is health/100 and its
                // x offset is ((health/100)-0.5)/2: at 100 health that is width 1 at x 0.25, and
                // at 50 health width 0.5 at x 0. Either way the bar's left edge stays at -0.25.
                Data.CharacterD[ Inventory._currentCharacterNumber].
                    CharUnits.transform.GetChild(0).transform.localPosition 
                        = new Vector3(((Data.CharacterD[ Inventory._currentCharacterNumber].CurHealth/100)-0.5f)/2, 0.5f);
                Data.CharacterD[ Inventory._currentCharacterNumber].
                    CharUnits.transform.GetChild(0).transform.localScale 
                        = new Vector3(Data.CharacterD[ Inventory._currentCharacterNumber].CurHealth/100, 0.3f);
                    // On death, the code plays the victim's death clip and calls
                    // Methods.DeadMutant. It gives the shooter a Skill point and Bonus, marks the
                    // victim not alive, swaps in the dead texture and sprite at sorting order 5,
                    // and sets the bar width to 0.
                    if(Data.CharacterD [Inventory._currentCharacterNumber].CurHealth <= 0){ 

/////////////////////////////////////////////////////////////////////////////////////// Death 
                        Data.CharacterD [Inventory._currentCharacterNumber].CharUnits.GetComponent<AudioSource>().clip = 
                            Data.CharacterD [Inventory._currentCharacterNumber].AudioDeath;
                        Data.CharacterD [Inventory._currentCharacterNumber].CharUnits.GetComponent<AudioSource>().Play();
                        Methods.DeadMutant();
                        Data.CharacterD[CharacterMotion._curCharacter].Skill++;
                        Data.CharacterD[CharacterMotion._curCharacter].Bonus = true;                            
                        Data.CharacterD [Inventory._currentCharacterNumber].Life = false;
                            Data.CharacterD [Inventory._currentCharacterNumber].TextureChar = Inventory._textureDethChar;
                            Data.CharacterD [Inventory._currentCharacterNumber].CharUnits.GetComponent<SpriteRenderer>().sprite = Inventory._spriteDethChar;
                            Data.CharacterD [Inventory._currentCharacterNumber].CharUnits.GetComponent<SpriteRenderer>().sortingOrder = 5;
                            Data.CharacterD[ Inventory._currentCharacterNumber].CharUnits.transform.GetChild(0).transform.localScale 
                                = new Vector3(0, 0.3f);
                        // When the victim is character 0, the turn passes to index 0 through
                        // CompleteDeadMove and the coroutine stops with yield break. CompleteMove
                        // at the end is therefore never called in this case.
                        if (Inventory._currentCharacterNumber == 0) {
                            CharacterMotion._curCharacter = 0;
                            GameObject.Find ("Data").GetComponent<Inventory>().CompleteDeadMove ();
                            yield break;
                        }

                    }///////////////////////////////////////////////////////////////////////////////////// End of Death
                    // A dead victim whose ControlGamer is false is handed to
                    // ReloadSubject.WeaponOfDeadChar.
                    if(Data.CharacterD[Inventory._currentCharacterNumber].ControlGamer == false 
                        && Data.CharacterD[Inventory._currentCharacterNumber].Life == false){
                        ReloadSubject.WeaponOfDeadChar();
                    }

                    // The red tint and the tracer stay visible for 0.4 divided by GameSpeed
                    // seconds.
                    yield return new WaitForSeconds(0.4f / DataManager.GameSpeed);


                    GameObject.Find(_EnemyTarget.CurGexChar.NameGex).GetComponent<SpriteRenderer>().color = new Color (0.45f,0.45f,0.25f,0.25f);

                    // Moving both tracer ends to the camera position collapses the line to a
                    // point, so it no longer shows.
                    _Fire.GetComponent<LineRenderer>().SetPosition(0, CharacterMotion._CameraCM.transform.position);
                    _Fire.GetComponent<LineRenderer>().SetPosition(1, CharacterMotion._CameraCM.transform.position);

                    // After every hit, Inventory and Methods re-evaluate dead heroes, character
                    // state and tasks before the loop picks its next action.
                    Inventory.DeadHero ();
                    Inventory.ConsiderChar (); 
                    Methods.TaskACD();  /////////////////////TASK
                }//End of Cartridge
                // Control returns to the loop head for the reload check, a fresh enemy search and,
                // while points remain, another shot. A killed target drops out because FindEnemy
                // only takes living characters.
                continue;
            }//End NearEnemyInRange.count
            
                // For a reachable enemy that is out of range, the code picks it and lays a path
                // that stops Range hexes short of it. It then waits 8 divided by GameSpeed seconds
                // before searching again.
                if(FarEnemys.Count>0 && CharacterMotion._PointsMove>0){ ///////// У игрока есть противник (Дальние цели)
                    Data.CharacterD[CharacterMotion._curCharacter].Alarm = false;
                    ChoiceFarEnemyForAttack ();
                    GoToFightPoint ();
                    yield return new WaitForSeconds(8 / DataManager.GameSpeed);
                    continue;
                }//End of FarEnemys.count
            
            // With no enemy at all, a character without an alarm heads for its TaskGexChar, and
            // only waits if it is not already on that hex.
            if(NearEnemysInRange.Count + FarEnemys.Count == 0){ //////////У игрока нет противника (точка задания , поиск)
                if (!Data.CharacterD [CharacterMotion._curCharacter].Alarm) {

                    MoveToTaskPoint ();
                    if(Data.CharacterD[CharacterMotion._curCharacter].CurGexChar != Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar)
                        yield return new WaitForSeconds(8 / DataManager.GameSpeed);
                }
                    
                        
                    // An alarmed character hunts its Aggressor, matched by NameU over all
                    // characters; if several characters share that name, the last one wins.
                    if(Data.CharacterD[CharacterMotion._curCharacter].Alarm){
                        for(int a= 0;a<Data.CharacterD.Count;a++)
                            if(Data.CharacterD[a].NameU == Data.CharacterD[CharacterMotion._curCharacter].Aggressor.NameU)
                                _EnemyTarget = Data.CharacterD[a];
                        // If the aggressor is dead, the alarm ends and the character falls back to
                        // its task hex.
                        if(!_EnemyTarget.Life){
                            Data.CharacterD[CharacterMotion._curCharacter].Alarm = false;
                            MoveToTaskPoint ();
                            if(Data.CharacterD[CharacterMotion._curCharacter].CurGexChar != Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar)
                                yield return new WaitForSeconds(8 / DataManager.GameSpeed);
                        }else{
                            GoToFightPoint();
                            // After GoToFightPoint, this greys the first _DistansMove minus
                            // _PointsMove entries of the trimmed path, which lie at the end
                            // nearest the target. Values 6 and 4 grey two hexes; a difference of
                            // zero or less greys none.
                            for(int a = 0;a<CharacterMotion._DistansMove - CharacterMotion._PointsMove;a++){
                                    GameObject.Find(CharacterMotion._NextGex[a].NameGex).GetComponent<SpriteRenderer>().color
                                        = new Color (0.45f,0.45f,0.25f,0.25f);
                                
                                }
                            yield return new WaitForSeconds(8 / DataManager.GameSpeed);
                            // _GGActive is cleared before CharacterMotion.FoundCharAndPointInPoint
                            // runs, and the alarm is cleared after it. The chase therefore happens
                            // once and only resumes when a shot in this file sets Alarm again.
                            Inventory._GGActive = false;

                            CharacterMotion.FoundCharAndPointInPoint();
                            Data.CharacterD[CharacterMotion._curCharacter].Alarm = false;
                        }
                    }
                
            }
            
            
        }
        // Reached when the move points are spent or when the no-enemy branch has finished.
        break;
        }
         // Normal end of the turn; a kill of character 0 skips this call.
         GameObject.Find ("Data").GetComponent<Inventory>().CompleteMove ();
        
    }

    /// <summary>
    /// Starts with entry 0 and takes any later entry whose suit protection is below entry 0's, so
    /// the last such entry wins: protections 50, 30, 40 select the one with 40. It then fills
    /// Inventory's selection from the target's hex.
    /// </summary>
    public static void ChoiceNearEnemyForAttack(){///////////////Выбор наиболее подходящей цели для атаки
        _EnemyTarget = NearEnemysInRange [0];
        for(int a = 0;a<NearEnemysInRange.Count;a++)
            if(NearEnemysInRange[a].SuitChar.Protection < NearEnemysInRange [0].SuitChar.Protection)
                _EnemyTarget = NearEnemysInRange [a];
        // Both Inventory lists are emptied before refilling, so afterwards they describe only the
        // target's hex.
        Inventory._CurrentCharUnit.Clear ();
        Inventory._CurrentPoint.Clear ();
        // The CharacterMotion._Turget marker is moved onto the target's unit, which is found by
        // its object name.
        CharacterMotion._Turget.transform.position = GameObject.Find (_EnemyTarget.CharUnits.name).transform.position;
        
        // _CurrentCharUnit receives the index of every character on the target's hex, living or
        // dead, in Data.CharacterD order.
        for (int a = 0; a < Data.CharacterD.Count; a++) {
            if(Data.CharacterD[a].CurGexChar==_EnemyTarget.CurGexChar){
                Inventory._CurrentCharUnit.Add (a);
            }
        }
        // _currentCharacterNumber becomes the index whose unit name matches the target's; IICharac
        // applies damage to this index. _curNumb is that index's position inside _CurrentCharUnit,
        // so indices [3,7,9] with target 7 give _curNumb 1.
        for (int a = 0; a < Data.CharacterD.Count; a++) {
            if(Data.CharacterD[a].CharUnits.name==_EnemyTarget.CharUnits.name){
                Inventory._currentCharacterNumber = a;
                for(int b = 0; b<Inventory._CurrentCharUnit.Count; b++){
                    if(Inventory._CurrentCharUnit[b] == Inventory._currentCharacterNumber)
                        Inventory._curNumb = b;
                }
            }
        }
        // _CurrentPoint receives the indices of all Data.Points lying on the target's hex.
        for(int a = 0;a<Data.Points.Count;a++){
            if(Data.Points[a].curGexPoint==_EnemyTarget.CurGexChar){
                Inventory._CurrentPoint.Add (a);
            }
        }
        // The icon panel gets one row of height _posY8 for each listed unit and point, so 2 units
        // and 1 point give 3 rows.
        Inventory._CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, (
                (Inventory._CurrentCharUnit.Count + Inventory._CurrentPoint.Count) * Inventory._posY8));
        
    }
    
    /// <summary>
    /// Same selection as for near targets, but over FarEnemys. With an empty list nothing is
    /// selected and only the panel is resized, using whatever the Inventory lists still hold.
    /// </summary>
    public static void ChoiceFarEnemyForAttack(){/////////////////////Тоже самое что и выше, только для дальних целей
        if(FarEnemys.Count>0){
            _EnemyTarget = FarEnemys [0];
            for(int a = 0;a<FarEnemys.Count;a++)
                if(FarEnemys[a].SuitChar.Protection < FarEnemys [0].SuitChar.Protection)
                _EnemyTarget = FarEnemys [a];
        
        Inventory._CurrentCharUnit.Clear ();
        Inventory._CurrentPoint.Clear ();
        CharacterMotion._Turget.transform.position = GameObject.Find (_EnemyTarget.CharUnits.name).transform.position;
        
        for (int a = 0; a < Data.CharacterD.Count; a++) {
            if(Data.CharacterD[a].CurGexChar==_EnemyTarget.CurGexChar){
                Inventory._CurrentCharUnit.Add (a);
            }
        }
        for (int a = 0; a < Data.CharacterD.Count; a++) {
              if(Data.CharacterD[a].CharUnits.name==_EnemyTarget.CharUnits.name){
                Inventory._currentCharacterNumber = a;
                for(int b = 0; b<Inventory._CurrentCharUnit.Count; b++){
                    if(Inventory._CurrentCharUnit[b] == Inventory._currentCharacterNumber)
                        Inventory._curNumb = b;
                }
            }
        }
        for(int a = 0;a<Data.Points.Count;a++){
            if(Data.Points[a].curGexPoint==_EnemyTarget.CurGexChar){
                Inventory._CurrentPoint.Add (a);
            }
        }
        }
              Inventory._CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, (
                (Inventory._CurrentCharUnit.Count + Inventory._CurrentPoint.Count) * Inventory._posY8));
        }
    /// <summary>
    /// Rebuilds Enemys from scratch and also empties both range lists, so no result from an earlier
    /// search survives.
    /// </summary>
    public static void FindEnemy(){//////////////////поиск цели
         NearEnemysInRange.Clear ();
         FarEnemys.Clear ();
         Enemys.Clear ();
        for (int a = 0; a < Data.CharacterD.Count; a++) {
            // Dead characters are never candidates. DataManager.Status is indexed by the acting
            // character's TypeChInt, then the other character's TypeChInt, and only a 0 cell makes
            // the other an enemy. The acting character is therefore included only if its own
            // type's diagonal cell is 0.
            if(Data.CharacterD[a].Life==true){
                if(DataManager.Status[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt,
                    Data.CharacterD[a].TypeChInt]==0){
                    Enemys.Add (Data.CharacterD[a]);
                }
            }
        }
    }
    /// <summary>
    /// Keeps the enemy with the smallest Vector3.Distance. The comparison is strict, so on a tie
    /// the earliest index stays: distances 12, 40, 9 keep index 2, while 35 and 31 keep nothing.
    /// </summary>
    public static void SortingEnemy(){//////////////сортировка целей,по расстояню
        // Only enemies closer than 30 world units can be chosen. If none is, Enemys is left
        // empty.
        float MinDistNearEnemyInRange = 30;
        bool found = false;
        SortingEnemys.Clear ();
        ConstructorChar nearestEnemy;
        // SortingEnemys lines up index for index with Enemys, which is why nearestN can index both
        // lists.
        for(int a = 0;a<Enemys.Count;a++)
            SortingEnemys.Add (Vector3.Distance (Enemys [a].CharUnits.transform.position, Data.CharacterD [CharacterMotion._curCharacter].CharUnits.transform.position));
        for(int b = 0;b<SortingEnemys.Count;b++)
        if(SortingEnemys[b] < MinDistNearEnemyInRange){
                MinDistNearEnemyInRange=SortingEnemys[b];
                nearestN = b;
                found = true;
            }
        // Enemys is left holding at most one entry, so the range search below measures a single
        // target.
        if(!found){
            Enemys.Clear ();
            return;
        }
        // The chosen entry is read before Enemys is cleared, so its reference survives the refill.
        nearestEnemy=Enemys[nearestN];
        Enemys.Clear ();
        Enemys.Add (nearestEnemy);
    }
    /// <summary>
    /// Each enemy is classified by hex distance. A greedy walk starts on the enemy's hex and steps
    /// to whichever neighbour tile is nearest in world space to the acting character's tile, until
    /// it lands on that tile. A walk of k steps sets _IIDistansMove to k.
    /// </summary>
    public static void FindRangeEnemy(){////////////поиск целей в выбранном радиусе
        NearEnemysInRange.Clear ();
        FarEnemys.Clear ();
        _IINextGex.Clear ();
        for(int a = 0;a<Enemys.Count;a++){
            // Reset for each enemy. _IINextGex is not cleared per enemy, but the walk only reads
            // and writes its last entry.
            _IIDistansMove = 0;
            _IINextGex.Add (Enemys [a].CurGexChar);
            _IICurGex = Enemys[a].CurGexChar;
            // An enemy on the same hex skips the walk and is caught by the same-hex check at the
            // end of the loop.
            if(_IICurGex != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar){
                do{
                _IIDistansMove ++;
                // Neighbour offsets depend on row parity. Even rows test (x,y+1), (x-1,y),
                // (x,y-1), (x+1,y+1), (x+1,y) and (x+1,y-1); odd rows test (x-1,y+1), (x-1,y),
                // (x-1,y-1), (x,y+1), (x+1,y) and (x,y-1). Names are built as X + "x" + Y + "y"
                // and searched for linearly in Gexa.GexLib.
                if(_IICurGex._YGex % 2 == 0){
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    // Each break only leaves the GexLib scan, not the step, so all six neighbours
                    // are tried and each is compared with the best so far in the last list entry.
                    // In even rows that entry starts as the current hex, so a neighbour must be
                    // strictly closer to replace it.
                    if (Gexa.GexLib [i].NameGex == _IICurGex._XGex +"x"+ (_IICurGex._YGex + 1) + "y"){
                        IIGexNears[0] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(IIGexNears[0].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                            GameObject.Find(_IINextGex[_IINextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            _IINextGex[_IINextGex.Count - 1] = IIGexNears [0];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (_IICurGex._XGex  - 1) +"x"+ _IICurGex._YGex + "y"){
                        IIGexNears [1] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(IIGexNears[1].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                            GameObject.Find(_IINextGex[_IINextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            _IINextGex[_IINextGex.Count - 1] = IIGexNears [1];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == _IICurGex._XGex +"x"+ (_IICurGex._YGex - 1) + "y"){
                        IIGexNears [2] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(IIGexNears[2].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                            GameObject.Find(_IINextGex[_IINextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            _IINextGex[_IINextGex.Count - 1] = IIGexNears [2];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (_IICurGex._XGex + 1) +"x"+ (_IICurGex._YGex + 1) + "y"){
                        IIGexNears [3] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(IIGexNears[3].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                            GameObject.Find(_IINextGex[_IINextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            _IINextGex[_IINextGex.Count - 1] = IIGexNears [3];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (_IICurGex._XGex + 1) +"x"+ _IICurGex._YGex + "y"){
                        IIGexNears [4] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(IIGexNears[4].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                            GameObject.Find(_IINextGex[_IINextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            _IINextGex[_IINextGex.Count - 1] = IIGexNears [4];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (_IICurGex._XGex + 1) +"x"+ (_IICurGex._YGex - 1) + "y"){
                        IIGexNears [5] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(IIGexNears[5].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                            GameObject.Find(_IINextGex[_IINextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            _IINextGex[_IINextGex.Count - 1] = IIGexNears [5];
                            break;
                        }
                    }
                }
                }else{
                    // In odd rows the first neighbour, (x-1,y+1), becomes the best without any
                    // distance test whenever it exists, and the other five must beat it.
                    for (int i = 0; i < Gexa.GexLib.Count; i++){
                        if (Gexa.GexLib [i].NameGex == (_IICurGex._XGex  - 1) +"x"+ (_IICurGex._YGex + 1) + "y"){
                            IIGexNears [0] = Gexa.GexLib [i];
                            _IINextGex[_IINextGex.Count - 1] = IIGexNears [0];
                            break;
                        }
                    }
                    for (int i = 0; i < Gexa.GexLib.Count; i++){
                        if (Gexa.GexLib [i].NameGex == (_IICurGex._XGex  - 1) +"x"+ _IICurGex._YGex + "y"){
                            IIGexNears [1] = Gexa.GexLib [i];
                            if(Vector3.Distance (
                            GameObject.Find(IIGexNears[1].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                            GameObject.Find(_IINextGex[_IINextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                                _IINextGex[_IINextGex.Count - 1] = IIGexNears [1];
                                break;
                            }
                        }
                    }
                    for (int i = 0; i < Gexa.GexLib.Count; i++){
                        if (Gexa.GexLib [i].NameGex == (_IICurGex._XGex  - 1) +"x"+ (_IICurGex._YGex - 1) + "y"){
                            IIGexNears [2] = Gexa.GexLib [i];
                            if(Vector3.Distance (
                            GameObject.Find(IIGexNears[2].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                            GameObject.Find(_IINextGex[_IINextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                                _IINextGex[_IINextGex.Count - 1] = IIGexNears [2];
                                break;
                            }
                        }
                    }
                    for (int i = 0; i < Gexa.GexLib.Count; i++){
                        if (Gexa.GexLib [i].NameGex == _IICurGex._XGex +"x"+ (_IICurGex._YGex + 1) + "y"){
                                    IIGexNears [3] = Gexa.GexLib [i];
                            if(Vector3.Distance (
                            GameObject.Find(IIGexNears[3].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                            GameObject.Find(_IINextGex[_IINextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                                _IINextGex[_IINextGex.Count - 1] = IIGexNears [3];
                                break;
                            }
                        }
                    }
                    for (int i = 0; i < Gexa.GexLib.Count; i++){
                        if (Gexa.GexLib [i].NameGex == (_IICurGex._XGex + 1) +"x"+ _IICurGex._YGex + "y"){
                            IIGexNears [4] = Gexa.GexLib [i];
                            if(Vector3.Distance (
                            GameObject.Find(IIGexNears[4].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                            GameObject.Find(_IINextGex[_IINextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                                _IINextGex[_IINextGex.Count - 1] = IIGexNears [4];
                                break;
                            }
                        }
                    }
                    for (int i = 0; i < Gexa.GexLib.Count; i++){
                        if (Gexa.GexLib [i].NameGex == _IICurGex._XGex +"x"+ (_IICurGex._YGex - 1) + "y"){
                            IIGexNears [5] = Gexa.GexLib [i];
                            if(Vector3.Distance (
                            GameObject.Find(IIGexNears[5].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                            GameObject.Find(_IINextGex[_IINextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                                _IINextGex[_IINextGex.Count - 1] = IIGexNears [5];
                                break;
                            }
                        }
                    }
                }
                    // If the best neighbour is not yet the acting character's hex, the walk moves
                    // there and appends a copy to hold the next step's candidate. Reaching that
                    // hex, compared by NameGex, ends the loop without an append.
                    if(_IINextGex[_IINextGex.Count - 1].NameGex != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex){
                        _IICurGex = _IINextGex[_IINextGex.Count - 1];
                        _IINextGex.Add(_IINextGex[_IINextGex.Count - 1]);
                    }
            }while (_IINextGex[_IINextGex.Count - 1].NameGex != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex);
             // The step count is compared with Range. With Range 3 and 4 move points, distance 2
             // is near and 6 is far (3 < 6 and 3+4 >= 6). Distance 8 is neither, so that enemy is
             // ignored this time.
             if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range >=_IIDistansMove)
                 NearEnemysInRange.Add(Enemys[a]);
             
             if(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range < _IIDistansMove
                && Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range + CharacterMotion._PointsMove 
                   >= _IIDistansMove)
                FarEnemys.Add(Enemys[a]);
        }
            
        // After a walk, _IICurGex is the last hex before the character's own, never the
        // character's hex itself. This check therefore only fires for an enemy standing on the
        // same hex, which counts as in range.
        if(_IICurGex == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
            NearEnemysInRange.Add(Enemys[a]);
            
        }
        
    }
    /// <summary>
    /// Applies Inventory._currentSubject to the acting character. Bleeding, health, X-ray and
    /// satiety are each increased by the item's matching field, so negative values lower them, and
    /// Doping is added to the move points. A dead character is left untouched.
    /// </summary>
    public static void UsingSubject(){ /////////////////////////Использование предмета
        if(Data.CharacterD[CharacterMotion._curCharacter].Life){
            Data.CharacterD[CharacterMotion._curCharacter].Bleeding += Inventory._currentSubject.Bleeding;
            Data.CharacterD[CharacterMotion._curCharacter].CurHealth += Inventory._currentSubject.Sanitation;
            Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay += Inventory._currentSubject.XRayProtection;
            Data.CharacterD[CharacterMotion._curCharacter].Satiety += Inventory._currentSubject.Hunger;
            CharacterMotion._PointsMove += Inventory._currentSubject.Doping;
            // After the item's sound plays, _currentSubject is replaced with an empty NoneSub so
            // the same item is not applied twice; callers must set it before calling.
            Inventory.SoundMenu.clip = Inventory._currentSubject.AudioFire;
            Inventory.SoundMenu.Play();
            Inventory._currentSubject = new NoneSub ();
            // HungerTest runs after Satiety has changed, and the equipment panel is only redrawn
            // while the inventory is open. The health bar is then refitted with the same formula
            // used when damage is dealt.
            Inventory.HungerTest ();
            if (Inventory._Inventory == true) {
                Equipment.RefreshEquipmentPanel ();
            }
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.GetChild(0).transform.localPosition 
                = new Vector3(((Data.CharacterD[CharacterMotion._curCharacter].CurHealth/100)-0.5f)/2, 0.5f);
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.GetChild(0).transform.localScale 
                = new Vector3(Data.CharacterD[CharacterMotion._curCharacter].CurHealth/100, 0.3f);
        }
    }
    
    /// <summary>
    /// Uses the first slot among indices 0 to 9 whose name equals the tested string. A stack above
    /// 1 loses one item; a single item empties the slot.
    /// </summary>
    public static void UsingBint(){ /////////////////////////использование бинтов 
        for(int x = 0;x<10;x++){
            
            if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == "Бинт"){
                // The item is stored in Inventory._currentSubject before the slot changes, so
                // emptying the slot does not lose the reference UsingSubject reads.
                Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x];
                Inventory._currentSubjNumber = x;

                if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Stack > 1){
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Stack -- ;
                }
                else{
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x] = new NoneSub();
                }
                
                UsingSubject();
                
                
                break;
            }
        }
    }
    
    /// <summary>
    /// Same as UsingBint, except that a slot matches any of the three names tested, and the first
    /// matching slot wins whichever name it has.
    /// </summary>
    public static void UsingAptechka(){ //////////////////////////////Использование аптечек
        for(int x = 0;x<10;x++){
            
            if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == "Аптечка" ||
                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == "Аптечка армейская" || 
                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == "Аптечка научная"){
                Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x];
                Inventory._currentSubjNumber = x;
                
                if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Stack > 1){
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Stack -- ;
                }
                else{
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x] = new NoneSub();
                }
                
                UsingSubject();
                
        
                break;
            }
        }
    }
    
    /// <summary>
    /// Same pattern as UsingBint, matching only the single name tested.
    /// </summary>
    public static void UsingAntiXray(){ //////////////////////////Использование антирадиационых препаратов
        for(int x = 0;x<10;x++){
            
            if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].NameSubject == "Антирадиационые препараты"){
                Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x];
                Inventory._currentSubjNumber = x;

                if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Stack > 1){
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Stack -- ;
                }
                else{
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x] = new NoneSub();
                }
                
                UsingSubject();
                
                
                
                break;
            }
        }
    }
    
    /// <summary>
    /// Spends one point to refill the magazine to CartridgeInMagazineFull and plays AudioReload;
    /// with no points left it does nothing.
    /// </summary>
    public static void Recharge(){  ///////////////////////Перезарядка
        
        if(CharacterMotion._PointsMove>0){
            CharacterMotion._PointsMove -= 1;
            Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge=Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgeInMagazineFull;
            
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = 
                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AudioReload;
            
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
        }
    }
    
    
    /// <summary>
    /// Takes the first weapon in slots 0 to 9 whose CostSubject exceeds the equipped weapon's, not
    /// the most expensive one. The old weapon's cost is added to Cash instead of returning it to
    /// the backpack, and the slot is emptied.
    /// </summary>
    public static void ChoiceWeapon(){ //////////////////////////выбор оружия
        for(int x = 0;x<10;x++){
            
            if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].TypeSubj == ConstructorSubject.TypeSubject.Weapon){
                if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].CostSubject > Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject){
                    
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject;
                    
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = (ConstructorWeapon)Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x];
                    
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x] = new NoneSub();
                    
                    Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = 
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AudioReload;
                    Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                    break;
                }
            }
        }
    }
    
    /// <summary>
    /// Same rule for suits, compared by Protection instead of cost; the replaced suit's cost still
    /// goes to Cash.
    /// </summary>
    public static void ChoiceSuit(){//////////////////////////выбор брони 
        for(int x = 0;x<10;x++){
            
            if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].TypeSubj == ConstructorSubject.TypeSubject.Suit){
                if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].Protection > Data.CharacterD[CharacterMotion._curCharacter].SuitChar.Protection){
                    
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += Data.CharacterD[CharacterMotion._curCharacter].SuitChar.CostSubject;
                    
                    Data.CharacterD[CharacterMotion._curCharacter].SuitChar = (ConstructorSuit)Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x];
                    
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x] = new NoneSub();
                    
                    Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = 
                        Data.CharacterD[CharacterMotion._curCharacter].SuitChar.AudioSlot;
                    Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Characters whose TypeChar is Снорк never take artefacts. Otherwise the first artefact is
    /// equipped only while the current slot's NameSubject is "None", so an equipped artefact is
    /// never swapped out. The cost of the "None" item is still added to Cash.
    /// </summary>
    public static void ChoiceArt(){////////////////выбор артефактов
        if(Data.CharacterD[CharacterMotion._curCharacter].TypeChar != ConstructorChar.TypeCharacter.Снорк)
        for(int x = 0;x<10;x++){
            
            if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].TypeSubj == ConstructorSubject.TypeSubject.Artefact){
                if(Data.CharacterD[CharacterMotion._curCharacter].ArtChar.NameSubject == "None"){
                    
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += Data.CharacterD[CharacterMotion._curCharacter].ArtChar.CostSubject;
                    
                    Data.CharacterD[CharacterMotion._curCharacter].ArtChar = (ConstructorArtefact)Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x];
                    
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x] = new NoneSub();
                    
                    Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = 
                        Data.CharacterD[CharacterMotion._curCharacter].ArtChar.AudioSlot;
                    Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                    break;
                }
            }
        }
    }
    
    /// <summary>
    /// Runs only when a detector is already set, and slots holding null are skipped. A detector is
    /// upgraded by cost, as weapons are, but no sound plays.
    /// </summary>
    public static void ChoiseDetector(){////////////////выбор детектора
        if(Data.CharacterD[CharacterMotion._curCharacter].DetectorChar != null)
        for(int x = 0;x<10;x++){
            if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x]!=null)
            if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].TypeSubj == ConstructorSubject.TypeSubject.Detector){
                if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x].CostSubject 

                    > Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.CostSubject){
                    
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.CostSubject;
                    
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x];
                    
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[x] = new NoneSub();
                    
                    break;
                }
            }
        }
    }
    
    /// <summary>
    /// Plans the path to the task hex, but only when the character is not already on it. The walk
    /// runs backward from the task hex toward the character, so CharacterMotion._NextGex ends up
    /// with the task hex first and the character's hex last.
    /// </summary>
    public static void MoveToTaskPoint(){

        if(Data.CharacterD[CharacterMotion._curCharacter].CurGexChar != Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar){
            // Old path hexes are set back to the muted colour before the list is cleared, so no
            // stale highlight remains.
            CharacterMotion._DistansMove = 0;
            if(CharacterMotion._NextGex.Count > 0){
                for(int a = 0;a<CharacterMotion._NextGex.Count;a++)
                    GameObject.Find(CharacterMotion._NextGex [a].NameGex).GetComponent<SpriteRenderer>().color
                        = new Color (0.45f,0.45f,0.25f,0.25f);
                CharacterMotion._NextGex.Clear ();
            }
            
            // The task hex is added twice: the first copy stays as the path's far end, and the
            // second is the working slot the neighbour search overwrites.
            CharacterMotion._NextGex.Add (Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar);
            CharacterMotion._NextGex.Add (Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar);
            CharacterMotion._CurGex = Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar;
                        
            // The character's hex object is found once and reused for every distance test in the
            // walk.
            GameObject GameObjectPlayer = GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex);
            do{ /////////////Ищем  кратчайший путь до героя
                // Uses the same parity offsets and greedy replacement as FindRangeEnemy, with odd
                // rows again taking (x-1,y+1) as the starting best, but writes to
                // CharacterMotion.GexNears and _NextGex.
                if(CharacterMotion._CurGex._YGex % 2==0){
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == CharacterMotion._CurGex._XGex +"x"+ (CharacterMotion._CurGex._YGex + 1) + "y"){
                        CharacterMotion.GexNears[0] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[0].NameGex).transform.position, 
                            GameObjectPlayer.transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObjectPlayer.transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [0];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex - 1) + "x" + CharacterMotion._CurGex._YGex + "y"){
                        CharacterMotion.GexNears [1] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[1].NameGex).transform.position, 
                            GameObjectPlayer.transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObjectPlayer.transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [1];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == CharacterMotion._CurGex._XGex +"x"+ (CharacterMotion._CurGex._YGex - 1) + "y"){
                        CharacterMotion.GexNears [2] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[2].NameGex).transform.position, 
                            GameObjectPlayer.transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObjectPlayer.transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [2];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex + 1) +"x"+ (CharacterMotion._CurGex._YGex + 1) + "y"){
                        CharacterMotion.GexNears [3] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[3].NameGex).transform.position, 
                            GameObjectPlayer.transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObjectPlayer.transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [3];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex + 1)  + "x" + CharacterMotion._CurGex._YGex + "y"){
                        CharacterMotion.GexNears [4] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[4].NameGex).transform.position, 
                            GameObjectPlayer.transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObjectPlayer.transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [4];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex + 1) +"x"+ (CharacterMotion._CurGex._YGex - 1) + "y"){
                        CharacterMotion.GexNears [5] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[5].NameGex).transform.position, 
                            GameObjectPlayer.transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObjectPlayer.transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [5];
                            break;
                        }
                    }
                }
                }else{
                    for (int i = 0; i < Gexa.GexLib.Count; i++){
                        if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex - 1) +"x"+ (CharacterMotion._CurGex._YGex + 1) + "y"){
                            CharacterMotion.GexNears [0] = Gexa.GexLib [i];
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [0];
                            break;
                        }
                    }
                    for (int i = 0; i < Gexa.GexLib.Count; i++){
                        if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex  - 1) +"x"+ CharacterMotion._CurGex._YGex + "y"){
                            CharacterMotion.GexNears [1] = Gexa.GexLib [i];
                            if(Vector3.Distance (
                                GameObject.Find(CharacterMotion.GexNears[1].NameGex).transform.position, 
                                GameObjectPlayer.transform.position)
                                < Vector3.Distance (
                                    GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                    GameObjectPlayer.transform.position)){
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [1];
                                break;
                            }
                        }
                    }
                    for (int i = 0; i < Gexa.GexLib.Count; i++){
                        if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex - 1) +"x"+ (CharacterMotion._CurGex._YGex - 1) + "y"){
                            CharacterMotion.GexNears [2] = Gexa.GexLib [i];
                            if(Vector3.Distance (
                                GameObject.Find(CharacterMotion.GexNears[2].NameGex).transform.position, 
                                GameObjectPlayer.transform.position)
                                < Vector3.Distance (
                                    GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                    GameObjectPlayer.transform.position)){
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [2];
                                break;
                            }
                        }
                    }
                    for (int i = 0; i < Gexa.GexLib.Count; i++){
                        if (Gexa.GexLib [i].NameGex == CharacterMotion._CurGex._XGex +"x"+ (CharacterMotion._CurGex._YGex + 1) + "y"){
                            CharacterMotion.GexNears [3] = Gexa.GexLib [i];
                            if(Vector3.Distance (
                                GameObject.Find(CharacterMotion.GexNears[3].NameGex).transform.position, 
                                GameObjectPlayer.transform.position)
                                < Vector3.Distance (
                                    GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                    GameObjectPlayer.transform.position)){
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [3];
                                break;
                            }
                        }
                    }
                    for (int i = 0; i < Gexa.GexLib.Count; i++){
                        if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex + 1) +"x"+ CharacterMotion._CurGex._YGex + "y"){
                            CharacterMotion.GexNears [4] = Gexa.GexLib [i];
                            if(Vector3.Distance (
                                GameObject.Find(CharacterMotion.GexNears[4].NameGex).transform.position, 
                                GameObjectPlayer.transform.position)
                                < Vector3.Distance (
                                    GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                    GameObjectPlayer.transform.position)){
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [4];
                                break;
                            }
                        }
                    }
                    for (int i = 0; i < Gexa.GexLib.Count; i++){
                        if (Gexa.GexLib [i].NameGex == CharacterMotion._CurGex._XGex +"x"+ (CharacterMotion._CurGex._YGex - 1) + "y"){
                            CharacterMotion.GexNears [5] = Gexa.GexLib [i];
                            if(Vector3.Distance (
                                GameObject.Find(CharacterMotion.GexNears[5].NameGex).transform.position, 
                                GameObjectPlayer.transform.position)
                                < Vector3.Distance (
                                    GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                    GameObjectPlayer.transform.position)){
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [5];
                                break;
                            }
                        }
                    }
                }
                // Each step that does not reach the character's hex appends one entry and adds 1
                // to _DistansMove, so a k-step walk gives k-1. For example, a task hex three steps
                // away gives [task, a, b, character] with _DistansMove 2.
                if(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex){
                    CharacterMotion._CurGex = CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1];
                    CharacterMotion._NextGex.Add(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1]);
                    CharacterMotion._DistansMove ++;
                }
            }while (CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex);
            // Every path hex is first tinted cyan. The first Count-1-_PointsMove entries, the ones
            // beyond reach of the move points, are then repainted: with 8 entries and 4 points,
            // indices 0 to 2 (5 to 7 steps away) change colour and indices 3 to 7 stay cyan.
            if(CharacterMotion._NextGex.Count > 0){
                for(int a = 0;a<CharacterMotion._NextGex.Count;a++)
                    GameObject.Find(CharacterMotion._NextGex [a].NameGex).GetComponent<SpriteRenderer>().color
                        = new Color (0,1,1,0.8f);
                    for(int a = 0;a<CharacterMotion._NextGex.Count - 1 - CharacterMotion._PointsMove;a++)
                        GameObject.Find(CharacterMotion._NextGex [a].NameGex).GetComponent<SpriteRenderer>().color
                        = new Color (0.65f, 0.65f, 0.5f, 0.8f);
                
            }
            ////////////////////////КУДА ОТОБРАЗЯТСЯ ИНФОРМАЦИЯ ПО УСТАНОВЛЕННЫМ ТОЧКАМ НАЧАЛО
            Inventory._CurrentCharUnit.Clear ();
            Inventory._CurrentPoint.Clear ();
            // Both lists are empty at this point, so the icon panel gets 0 height; _GGActive is
            // then set true for the prepared path.
            Inventory._CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, (
                (Inventory._CurrentCharUnit.Count + Inventory._CurrentPoint.Count) * Inventory._posY8));
            ///////////////////////КУДА ОТОБРАЗЯТСЯ ИНФОРМАЦИЯ ПО УСТАНОВЛЕННЫМ ТОЧКАМ КОНЕЦ
            
            Inventory._GGActive = true;
        }
    }
    /// <summary>
    /// Plans an approach to _EnemyTarget. The path is built from the target's hex toward the acting
    /// character, then trimmed to stop weapon Range hexes short of the target. The method then
    /// highlights the path, moves CharacterMotion._Turget and sets Inventory._StateCharacter.
    /// </summary>
    public static void GoToFightPoint(){
        // As in MoveToTaskPoint, the previous path is un-highlighted and cleared first.
        CharacterMotion._DistansMove = 0;
        if(CharacterMotion._NextGex.Count > 0){
            for(int a = 0;a<CharacterMotion._NextGex.Count;a++)
                GameObject.Find(CharacterMotion._NextGex [a].NameGex).GetComponent<SpriteRenderer>().color
                    = new Color (0.45f,0.45f,0.25f,0.25f);
            CharacterMotion._NextGex.Clear ();
        }
        // Seeded twice with the target's hex: one fixed end and one working slot. Unlike
        // MoveToTaskPoint, the character's hex object is looked up again for every distance test.
        CharacterMotion._NextGex.Add (_EnemyTarget.CurGexChar);
        CharacterMotion._NextGex.Add (_EnemyTarget.CurGexChar);
        CharacterMotion._CurGex = _EnemyTarget.CurGexChar;
        
        do{
            // Same even-row offsets and strict-improvement rule as FindRangeEnemy.
            if(CharacterMotion._CurGex._YGex % 2==0){
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == CharacterMotion._CurGex._XGex +"x"+ (CharacterMotion._CurGex._YGex + 1) + "y"){
                        CharacterMotion.GexNears[0] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[0].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [0];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex - 1) + "x" + CharacterMotion._CurGex._YGex + "y"){
                        CharacterMotion.GexNears [1] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[1].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [1];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == CharacterMotion._CurGex._XGex +"x"+ (CharacterMotion._CurGex._YGex - 1) + "y"){
                        CharacterMotion.GexNears [2] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[2].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [2];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex + 1) +"x"+ (CharacterMotion._CurGex._YGex + 1) + "y"){
                        CharacterMotion.GexNears [3] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[3].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [3];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex + 1)  + "x" + CharacterMotion._CurGex._YGex + "y"){
                        CharacterMotion.GexNears [4] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[4].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [4];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex + 1) +"x"+ (CharacterMotion._CurGex._YGex - 1) + "y"){
                        CharacterMotion.GexNears [5] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[5].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [5];
                            break;
                        }
                    }
                }
            } else {
                // Odd rows again take (x-1,y+1) as the starting best without a distance test.
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex - 1) +"x"+ (CharacterMotion._CurGex._YGex + 1) + "y"){
                        CharacterMotion.GexNears [0] = Gexa.GexLib [i];
                        CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [0];
                        break;
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex  - 1) +"x"+ CharacterMotion._CurGex._YGex + "y"){
                        CharacterMotion.GexNears [1] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[1].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [1];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex - 1) +"x"+ (CharacterMotion._CurGex._YGex - 1) + "y"){
                        CharacterMotion.GexNears [2] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[2].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [2];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == CharacterMotion._CurGex._XGex +"x"+ (CharacterMotion._CurGex._YGex + 1) + "y"){
                        CharacterMotion.GexNears [3] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[3].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [3];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == (CharacterMotion._CurGex._XGex + 1) +"x"+ CharacterMotion._CurGex._YGex + "y"){
                        CharacterMotion.GexNears [4] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[4].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [4];
                            break;
                        }
                    }
                }
                for (int i = 0; i < Gexa.GexLib.Count; i++){
                    if (Gexa.GexLib [i].NameGex == CharacterMotion._CurGex._XGex +"x"+ (CharacterMotion._CurGex._YGex - 1) + "y"){
                        CharacterMotion.GexNears [5] = Gexa.GexLib [i];
                        if(Vector3.Distance (
                            GameObject.Find(CharacterMotion.GexNears[5].NameGex).transform.position, 
                            GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)
                            < Vector3.Distance (
                                GameObject.Find(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex).transform.position, 
                                GameObject.Find (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).transform.position)){
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears [5];
                            break;
                        }
                    }
                }
            }
            // This loop compares the hex objects themselves rather than their NameGex, so the walk
            // ends only on that exact ConstructorGex instance.
            if(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar){
                CharacterMotion._CurGex = CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1];
                CharacterMotion._NextGex.Add(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1]);
                CharacterMotion._DistansMove ++;
            }
        }while (CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar);
        
        // Drops the first Range entries, from the target's end: with Range 2, [target, a, b, c,
        // character] becomes [b, c, character]. If Range is at least the list length, the list
        // ends up empty and the marker and highlight steps are skipped.
        for(int a = 0; a < Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range; a++){
        if(CharacterMotion._NextGex.Count>0)
            CharacterMotion._NextGex.Remove (CharacterMotion._NextGex [0]);
        }
        // The marker goes on the new first entry, the hex where the approach ends.
        if(CharacterMotion._NextGex.Count > 0)
            CharacterMotion._Turget.transform.position = GameObject.Find (CharacterMotion._NextGex[0].NameGex).transform.position;
        
        
        if(CharacterMotion._NextGex.Count > 0){
            for(int a = 0;a<CharacterMotion._NextGex.Count;a++)
                GameObject.Find(CharacterMotion._NextGex [a].NameGex).GetComponent<SpriteRenderer>().color
                    = new Color (0,1,1,0.8f);
        }
        
        // _StateCharacter is true only when the untrimmed step count _DistansMove is below the
        // move points: 3 against 5 gives true, and 5 against 5 gives false.
        if(CharacterMotion._DistansMove<CharacterMotion._PointsMove)
            Inventory._StateCharacter = true;
        else 
            Inventory._StateCharacter = false;
        ////////////////////////КУДА ОТОБРАЗЯТСЯ ИНФОРМАЦИЯ ПО УСТАНОВЛЕННЫМ ТОЧКАМ НАЧАЛО
        Inventory._CurrentCharUnit.Clear ();
        Inventory._CurrentPoint.Clear ();
        // As in MoveToTaskPoint, the panel collapses to 0 height because both lists were just
        // emptied, and _GGActive is set afterwards.
        Inventory._CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(
            RectTransform.Axis.Vertical, (
                (Inventory._CurrentCharUnit.Count + Inventory._CurrentPoint.Count) * Inventory._posY8));
        ///////////////////////КУДА ОТОБРАЗЯТСЯ ИНФОРМАЦИЯ ПО УСТАНОВЛЕННЫМ ТОЧКАМ КОНЕЦ
        
        Inventory._GGActive = true;
    }
}
