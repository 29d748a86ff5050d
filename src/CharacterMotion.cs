/*
 * Moves the character whose index is _curCharacter across the hex map, steers the camera, and
 * handles pinch zoom and taps and drags on the background. Almost all state is static, so
 * Backgrownd and other classes read and write the same path, flags and objects that Update uses. A
 * move runs while Inventory._GGActive is true. During it, Update walks the character along
 * _NextGex one hex at a time, spending _PointsMove. When the move ends, Update recounts
 * Inventory's units and points on the hex and slides the character to a free spot on it. Start
 * must run before Update and the drag and click handlers, because it creates the path list, marker
 * and panel those use.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CharacterMotion : MonoBehaviour
{
    public static string _TurgetGexName;
    public static GameObject _Turget;
    public static GameObject _CameraCM;
    public static GameObject _Blood;
    public static GameObject GexX;
    public static GameObject TurgetWhite;
    public static GameObject PointInform;
    public static GameObject NameChild;
    public static GameObject PanelInfChild;
    public static GameObject BGofPointAndChar;
    public static GameObject ActPointAndChar;
    public static ConstructorGex _CurGex;
    /// <summary>
    /// The planned path. Update treats the last element as the hex the character stands on and the
    /// one before it as the next step, so while a move runs it needs at least two entries.
    /// </summary>
    public static List<ConstructorGex> _NextGex;
    private static int _pointsMove = 5;
    public static int _curCharacter = 0;
    public static ConstructorGex _TurGex;
    public static GameObject taskIcon;
    public static GameObject arrow;
    /// <summary>
    /// Range markers created by RangeWeapon, destroyed before a new set is drawn.
    /// </summary>
    public static List<GameObject> TargetsList = new List<GameObject>();
    /// <summary>
    /// Pulse state for the two sprites. Each alpha climbs while its bool is false and falls while
    /// it is true.
    /// </summary>
    public static float aColorTaskIcon;
    public static float aColorArrow = 0.2f;
    public static bool boolForAColor;
    public static bool boolForAColorArrow;
    public static ConstructorGex[] GexNears = new ConstructorGex[6];

    /// <summary>
    /// Caps the step budget at 6. Assigning 9 stores 6, while any value of 6 or less, negative ones
    /// included, is stored unchanged.
    /// </summary>
    public static int _PointsMove
    {
        set
        {
            if (value <= 6) _pointsMove = value;
            if (value > 6) _pointsMove = 6;
        }

        get
        {
            return _pointsMove;
        }
    }

    //-----Движение------
    public static int _DistansMove = 0;
    /// <summary>
    /// The screen width in units of 288 pixels, as a float: 1080 / 288f gives 3.75.
    /// </summary>
    public static float coefficientScreen = (Screen.width / 288f);
    /// <summary>
    /// A fixed distance per frame for the camera when it follows a swipe or returns to the
    /// character. It does not scale with Time.deltaTime.
    /// </summary>
    public static float coefficientSpeedSwipe = 0.17f;
    /// <summary>
    /// Pointer positions that Backgrownd stores negated. The difference between the last two gives
    /// the drag step.
    /// </summary>
    public static Vector3 posSwipe0, posSwipe1, posSwipe2;
    private static Vector3 vectorOfSwipe;
    public static bool swipe;
    /// <summary>
    /// True while the character slides from the hex centre to the free spot chosen after a move.
    /// </summary>
    public static bool MoveInPoint;
    public static Vector3 PositionCurChar;
    /// <summary>
    /// Seven occupancy flags for spots on a hex: 0 centre, 1 upper left, 2 upper right, 3 lower
    /// right, 4 lower left, 5 right, 6 left. Each spot is offset 0.3 sideways and 0.2 up or down
    /// where it applies.
    /// </summary>
    public static bool[] SortInPoint;
    /// <summary>
    /// Clamps x to -11..11 and y to -13..13, so setting (15, -4, 3) stores (11, -4) and leaves z as
    /// it was. The setter never writes z and nothing else touches the private field, so z always
    /// stays 0 and the swipe target always lies in that plane.
    /// </summary>
    public static Vector3 VectorOfSwipe
    {
        set
        {
            if (value.x <= 11 && value.x >= -11) vectorOfSwipe.x = value.x;
            if (value.x > 11) vectorOfSwipe.x = 11;
            if (value.x < -11) vectorOfSwipe.x = -11;
            if (value.y <= 13 && value.y >= -13) vectorOfSwipe.y = value.y;
            if (value.y > 13) vectorOfSwipe.y = 13;
            if (value.y < -13) vectorOfSwipe.y = -13;
        }

        get
        {
            return vectorOfSwipe;
        }
    }
    /// <summary>
    /// Empties the path, finds the camera rig and target, and builds the task icon, arrow, tap
    /// marker and point panel. It also places the target, swipe state and camera on the current
    /// character's hex and unit.
    /// </summary>
    private void Start()
    {
        _NextGex = new List<ConstructorGex>();
        _CameraCM = GameObject.Find("CameraChar");
        _Turget = GameObject.Find("Turget");
        _TurGex = Data.CharacterD[_curCharacter].CurGexChar;
        _TurgetGexName = Data.CharacterD[_curCharacter].CurGexChar.NameGex;
        _Turget.transform.position = Data.CharacterD[_curCharacter].CurGexChar.GexGO.transform.position;
        taskIcon = Instantiate(Resources.Load<GameObject>("Prefabs/TaskTurget"));
        taskIcon.name = "TaskTurget";
        taskIcon.GetComponent<SpriteRenderer>().color = new Color(0.9f, 0.75f, 0.5f, aColorTaskIcon);
        arrow = Instantiate(Resources.Load<GameObject>("Prefabs/Arrow"));
        arrow.name = "Arrow";
        arrow.GetComponent<SpriteRenderer>().color = new Color(0.9f, 0.75f, 0.5f, aColorTaskIcon);
        posSwipe0 = Data.CharacterD[_curCharacter].CharUnits.transform.position;
        posSwipe1 = Data.CharacterD[_curCharacter].CharUnits.transform.position;
        posSwipe2 = Data.CharacterD[_curCharacter].CharUnits.transform.position;
        _CameraCM.transform.position = Data.CharacterD[_curCharacter].CharUnits.transform.position;
        // Passes through the clamp, so a character outside -11..11 by -13..13 starts with a swipe
        // target at the nearest edge.
        VectorOfSwipe = Data.CharacterD[_curCharacter].CharUnits.transform.position;

        // The tap marker lives under the background and stays hidden until OnPointerClick shows
        // it.
        GexX = (GameObject)Instantiate(Resources.Load("Prefabs/GexXXX"));
        GexX.transform.SetParent(GameObject.Find("Backgrownd").transform);
        GexX.SetActive(false);

        PointInform = (GameObject)Instantiate(Resources.Load("Prefabs/PointInformation"));
        PointInform.transform.SetParent(GameObject.Find("Canvas").transform);
        // Screen.height is an int, so the division truncates: at 1080 pixels the cells are 264 by
        // 270 and the grid is 270 square.
        PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 4 - 6, Screen.height / 4);
        PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 4);
        PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 4);
    }
    void Update()
    {
        // Fewer than two touches ends any pinch. Zeroing the start points lets Zoom capture fresh
        // ones the next time two fingers are down.
        if (Input.touchCount < 2)
        {
            f0start = Vector2.zero;
            f1start = Vector2.zero;
            zoom = false;
        }
        if (Input.touchCount >= 2)
        {
            zoom = true;
            Zoom();
        }
        // Alpha rises by 0.25 a frame until it reaches 1, then falls by 0.01 a frame to 0. From 0
        // that is four frames up and about a hundred down. aColorArrow starts at 0.2, so its cycle
        // runs out of step with the other.
        if (boolForAColor == false)
        {
            aColorTaskIcon += 0.25f;
            if (aColorTaskIcon >= 1f) boolForAColor = true;
        }
        if (boolForAColor == true)
        {
            aColorTaskIcon -= 0.01f;
            if (aColorTaskIcon <= 0f) boolForAColor = false;
        }

        if (boolForAColorArrow == false)
        {
            aColorArrow += 0.25f;
            if (aColorArrow >= 1f) boolForAColorArrow = true;
        }
        if (boolForAColorArrow == true)
        {
            aColorArrow -= 0.01f;
            if (aColorArrow <= 0f) boolForAColorArrow = false;
        }

        taskIcon.GetComponent<SpriteRenderer>().color = new Color(0.9f, 0.75f, 0.5f, aColorArrow);
        arrow.GetComponent<SpriteRenderer>().color = new Color(0.9f, 0.75f, 0.5f, aColorTaskIcon);

        // Move in progress. Each frame the unit advances toward the next hex by Time.deltaTime
        // times DataManager.GameSpeed. MoveTowards lands exactly on the target once it is within
        // one step, so the equality test below becomes true.
        if (Inventory._GGActive == true)
        {
            if (PointInform != null) { PointInform.SetActive(false); }
            if (_PointsMove > 0)
            {
                Data.CharacterD[_curCharacter].CharUnits.transform.position = Vector3.MoveTowards(Data.CharacterD[_curCharacter].CharUnits.transform.position, _NextGex[_NextGex.Count - 2].GexGO.transform.position, Time.deltaTime * DataManager.GameSpeed);
                if (Data.CharacterD[_curCharacter].CharUnits.transform.position == _NextGex[_NextGex.Count - 2].GexGO.transform.position)
                {
                    // Each hex reached costs one point. Left and right footstep clips play
                    // according to the remaining count, the right one through Inventory.SoundMenu.
                    _PointsMove--;
                    if (_PointsMove == 0 || _PointsMove == 4)
                    {
                        Data.CharacterD[_curCharacter].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[_curCharacter].AudioStep_L;
                        Data.CharacterD[_curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                    }
                    if (_PointsMove == 2 || _PointsMove == 6)
                    {
                        Inventory.SoundMenu.clip = Data.CharacterD[_curCharacter].AudioStep_R;
                        Inventory.SoundMenu.Play();
                    }
                    // The hex just left is the last element. Its highlight is made transparent and
                    // its first child is destroyed before it is removed. The new last element then
                    // becomes the character's hex, and the units and points on it are recounted.
                    GameObject gg = _NextGex[_NextGex.Count - 1].GexGO;
                    gg.GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0f);
                    if (gg.transform.childCount > 0)
                    {
                        Destroy(gg.transform.GetChild(0).gameObject);
                    }
                    _NextGex.Remove(_NextGex[_NextGex.Count - 1]);
                    Data.CharacterD[_curCharacter].CurGexChar = _NextGex[_NextGex.Count - 1];
                    FoundCharAndPointInPoint();
                }
            }

            // The move ends on reaching the task hex, on running out of points, or on reaching the
            // _Turget position, whichever comes first.
            if (Data.CharacterD[_curCharacter].CharUnits.transform.position == Data.CharacterD[_curCharacter].TaskGexChar.GexGO.transform.position
                || _PointsMove == 0 || Data.CharacterD[_curCharacter].CharUnits.transform.position == _Turget.transform.position)
            {
                Inventory._GGActive = false;
                _DistansMove = 0;
                FoundCharAndPointInPoint();
                Inventory.DeadHero();
                Inventory.ConsiderChar();
                Methods.TaskACD();
                Inventory.SelectTask();
                // _DistansMove was just set to 0, so this compares 0 with Inventory._Range. The
                // button turns on only when _Range is positive and the unit list is not empty.
                if (Inventory._CurrentCharUnit.Count > 0 && _DistansMove < Inventory._Range)
                {
                    Inventory._fireButton = true;
                }
                else
                {
                    Inventory._fireButton = false;
                }
                // Ending the move also drops any swipe, so the camera returns to the character.
                swipe = false;
                MoveInPoint = true;
                PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position;
                SortInPoint = new bool[7];

                // Marks each spot taken by another unit on this hex by comparing exact positions
                // (Vector3 == tolerates only tiny differences). The current character is skipped
                // by name.
                for (int i = 0; i < Inventory._CurrentCharUnit.Count; i++)
                {
                    if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.position == Data.CharacterD[_curCharacter].CharUnits.transform.position
                        && Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name != Data.CharacterD[_curCharacter].CharUnits.name)
                    {
                        SortInPoint[0] = true;
                    }
                    if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.position == Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(-0.3f, 0.2f, 0)
                        && Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name != Data.CharacterD[_curCharacter].CharUnits.name)
                    {
                        SortInPoint[1] = true;
                    }
                    if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.position == Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(0.3f, 0.2f, 0)
                        && Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name != Data.CharacterD[_curCharacter].CharUnits.name)
                    {
                        SortInPoint[2] = true;
                    }
                    if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.position == Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(0.3f, -0.2f, 0)
                        && Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name != Data.CharacterD[_curCharacter].CharUnits.name)
                    {
                        SortInPoint[3] = true;
                    }
                    if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.position == Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(-0.3f, -0.2f, 0)
                        && Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name != Data.CharacterD[_curCharacter].CharUnits.name)
                    {
                        SortInPoint[4] = true;
                    }
                    if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.position == Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(0.3f, 0, 0)
                        && Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name != Data.CharacterD[_curCharacter].CharUnits.name)
                    {
                        SortInPoint[5] = true;
                    }
                    if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.position == Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(-0.3f, 0, 0)
                        && Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name != Data.CharacterD[_curCharacter].CharUnits.name)
                    {
                        SortInPoint[6] = true;
                    }
                }
                // Takes the first free spot in index order. If all seven are taken,
                // PositionCurChar keeps the hex centre set above. Spot 4 has no break of its own,
                // but the tests after it fail and the closing break ends the loop, so it behaves
                // like the others.
                for (int j = 0; j < SortInPoint.Length; j++)
                {
                    if (SortInPoint[j] == false)
                    {
                        if (j == 0)
                        {
                            PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position;
                            break;
                        }
                        if (j == 1)
                        {
                            PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(-0.3f, 0.2f, 0);
                            break;
                        }
                        if (j == 2)
                        {
                            PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(0.3f, 0.2f, 0);
                            break;
                        }
                        if (j == 3)
                        {
                            PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(0.3f, -0.2f, 0);
                            break;
                        }
                        if (j == 4)
                        {
                            PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(-0.3f, -0.2f, 0);
                        }
                        if (j == 5)
                        {
                            PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(0.3f, 0, 0);
                            break;
                        }
                        if (j == 6)
                        {
                            PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(-0.3f, 0, 0);
                            break;
                        }
                        break;
                    }
                }
            }
        }
        // Slides the unit to its spot at walking speed, with the camera locked on it, and clears
        // the flag once there.
        if (MoveInPoint)
        {
            Data.CharacterD[_curCharacter].CharUnits.transform.position = Vector3.MoveTowards(Data.CharacterD[_curCharacter].CharUnits.transform.position,
                PositionCurChar, Time.deltaTime * DataManager.GameSpeed);
            _CameraCM.transform.position = Data.CharacterD[_curCharacter].CharUnits.transform.position;
            if (Data.CharacterD[_curCharacter].CharUnits.transform.position == PositionCurChar)
            {
                MoveInPoint = false;
            }
        }
        // For a player-controlled unit at rest, the camera drifts at coefficientSpeedSwipe per
        // frame toward the swipe target while swipe is true, and otherwise back to the unit.
        // During a move, or for any unit the player does not control, the camera sits on the unit.
        if (Data.CharacterD[_curCharacter].ControlGamer)
        {
            if (Inventory._GGActive == false)
            {
                if (swipe)
                {
                    _CameraCM.transform.position = Vector3.MoveTowards(_CameraCM.transform.position, VectorOfSwipe, coefficientSpeedSwipe);
                }
                if (!swipe)
                {
                    _CameraCM.transform.position = Vector3.MoveTowards(_CameraCM.transform.position, Data.CharacterD[_curCharacter].CharUnits.transform.position, coefficientSpeedSwipe);
                }
            }
            if (Inventory._GGActive == true)
            {
                _CameraCM.transform.position = Data.CharacterD[_curCharacter].CharUnits.transform.position;
            }
        }
        if (!Data.CharacterD[_curCharacter].ControlGamer)
        {
            _CameraCM.transform.position = Data.CharacterD[_curCharacter].CharUnits.transform.position;
        }
    }
    /// <summary>
    /// Recounts the units and points on the current character's own hex.
    /// </summary>
    public static void FoundCharAndPointInPoint()
    {
        FoundCharAndPointInPoint(Data.CharacterD[_curCharacter].CurGexChar);
    }
    /// <summary>
    /// The same for any hex: the one a tap on the map chose.
    /// </summary>
    public static void FoundCharAndPointInPoint(ConstructorGex gex)
    {
        // Rebuilds both Inventory lists from scratch as indices into Data.CharacterD and
        // Data.Points whose hex is the same object as gex.
        Inventory._CurrentCharUnit.Clear(); Inventory._CurrentPoint.Clear();
        for (int i = 0; i < Data.CharacterD.Count; i++)
        {
            if (Data.CharacterD[i].CurGexChar == gex)
            {
                Inventory._CurrentCharUnit.Add(i);
            }
        }
        for (int i = 0; i < Data.Points.Count; i++)
        {
            if (Data.Points[i].curGexPoint == gex)
            {
                Inventory._CurrentPoint.Add(i);
            }
        }
        // Only the first point on the hex is checked for XRay.
        if (Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].XRay > 0)
        {
            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/pda/xRay");
            Inventory.SoundMenu.Play();
        }
        // Picks the unit shown first, skipping character 0 when it is listed first and someone
        // else is there. {0, 3} selects 3 with _curNumb 1, {0} selects 0, and {2, 0} selects 2.
        if (Inventory._CurrentCharUnit.Count > 0)
        {
            if (Inventory._CurrentCharUnit[0] == 0)
            {
                if (Inventory._CurrentCharUnit.Count > 1)
                {
                    Inventory._currentCharacterNumber = Inventory._CurrentCharUnit[1];
                    Inventory._curNumb = 1;
                }
                if (Inventory._CurrentCharUnit.Count <= 1)
                {
                    Inventory._currentCharacterNumber = Inventory._CurrentCharUnit[0];
                    Inventory._curNumb = 0;
                }
            }
            else
            {
                Inventory._currentCharacterNumber = Inventory._CurrentCharUnit[0];
                Inventory._curNumb = 0;
            }
        }
        // The curtain grows by _posY8 for each listed unit or point: two units and one point give
        // a height of 3 * _posY8.
        Inventory._CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical,
            (Inventory._CurrentCharUnit.Count + Inventory._CurrentPoint.Count) * Inventory._posY8);
    }
    /// <summary>
    /// Marks the hexes within weapon range along the planned path. Reversing puts the character's
    /// own hex at index 0. The first Range + 1 entries get a TurgetWhite marker, or every entry
    /// when Range is at least the entry count. The second Reverse restores the order Update relies
    /// on. With Range 2 and five entries, indices 0 to 2 are marked; with Range 5, all five are.
    /// </summary>
    public static void RangeWeapon()
    {
        for (int i = 0; i < TargetsList.Count; i++)
        {
            Destroy(TargetsList[i]);
        }
        TargetsList.Clear();
        _NextGex.Reverse();
        if (Data.CharacterD[_curCharacter].WeaponChar.Range < _NextGex.Count)
        {
            for (int i = 0; i < Data.CharacterD[_curCharacter].WeaponChar.Range + 1; i++)
            {
                TurgetWhite = (GameObject)Instantiate(Resources.Load("Prefabs/TurgetWhite"));
                TurgetWhite.transform.SetParent(_NextGex[i].GexGO.transform);
                TurgetWhite.transform.localPosition = Vector3.zero;
                TargetsList.Add(TurgetWhite);
            }
        }
        if (Data.CharacterD[_curCharacter].WeaponChar.Range >= _NextGex.Count)
        {
            for (int i = 0; i < _NextGex.Count; i++)
            {
                TurgetWhite = (GameObject)Instantiate(Resources.Load("Prefabs/TurgetWhite"));
                TurgetWhite.transform.SetParent(_NextGex[i].GexGO.transform);
                TurgetWhite.transform.localPosition = Vector3.zero;
                TargetsList.Add(TurgetWhite);
            }
        }
        _NextGex.Reverse();
    }
    /// <summary>
    /// Set while two or more fingers are down. Backgrownd ignores drags meanwhile, so a pinch does
    /// not also pan.
    /// </summary>
    public static bool zoom = false;
    private Vector2 f0start = Vector2.zero;
    private Vector2 f1start = Vector2.zero;
    public static float dir = 0f;
    public void Zoom()
    {
        // Both start points at zero means a new pinch, so the first two touches are recorded once
        // and kept until the fingers lift.
        if (f0start == Vector2.zero && f1start == Vector2.zero)
        {
            f0start = Input.GetTouch(0).position;
            f1start = Input.GetTouch(1).position;
        }

        Vector2 f0dragged = Input.GetTouch(0).position;
        Vector2 f1dragged = Input.GetTouch(1).position;
        // dir compares the current finger distance with the distance at the start of the pinch,
        // not the previous frame. Spread wider and dir is -1, so the view zooms in by 0.1 every
        // frame while the fingers stay wider. Mathf.Sign returns 1 for 0, so fingers that have not
        // moved zoom out by 0.1 a frame.
        dir = Mathf.Sign(Vector2.Distance(f1start, f0start) - Vector2.Distance(f0dragged, f1dragged));
        _CameraCM.transform.GetComponentInChildren<Camera>().orthographicSize = _CameraCM.transform.GetComponentInChildren<Camera>().orthographicSize + 0.1f * dir;
        // Keeps the orthographic size between 4 and 7.5.
        if (_CameraCM.transform.GetComponentInChildren<Camera>().orthographicSize > 7.5f)
        {
            _CameraCM.transform.GetComponentInChildren<Camera>().orthographicSize = 7.5f;
        }
        if (_CameraCM.transform.GetComponentInChildren<Camera>().orthographicSize < 4)
        {
            _CameraCM.transform.GetComponentInChildren<Camera>().orthographicSize = 4;
        }
    }
}
/// <summary>
/// Receives taps and drags on the map background and writes the shared static state that
/// CharacterMotion.Update reads.
/// </summary>
public class Backgrownd : MonoBehaviour, IPointerClickHandler, IDragHandler, IBeginDragHandler
{
    public void OnBeginDrag(PointerEventData eventData)
    {
        // Positions are stored negated, so the drag step points opposite to the finger and the
        // camera moves as if the map itself were dragged.
        CharacterMotion.posSwipe0 = -eventData.position;
    }
    public void OnDrag(PointerEventData eventData)
    {
        if (CharacterMotion.PointInform != null) { CharacterMotion.PointInform.SetActive(false); }
        if (CharacterMotion.zoom == false)
        {
            CharacterMotion.posSwipe1 = CharacterMotion.posSwipe0;
            CharacterMotion.posSwipe0 = -eventData.position;
            CharacterMotion.posSwipe2 = -eventData.position;
            // Each assignment goes through the clamp. At 1080 pixels wide, coefficientScreen is
            // 3.75. A 75-pixel drag to the right gives x -75, clamped to -11 and divided to about
            // -2.93. Added to a camera x of 5, that makes a target of about 2.07, which is clamped
            // again.
            CharacterMotion.VectorOfSwipe = CharacterMotion.posSwipe2 - CharacterMotion.posSwipe1;
            CharacterMotion.VectorOfSwipe /= CharacterMotion.coefficientScreen;
            CharacterMotion.VectorOfSwipe = CharacterMotion.VectorOfSwipe + CharacterMotion._CameraCM.transform.position;
            // Stays true until a move ends, so the camera holds the swipe target between drags.
            CharacterMotion.swipe = true;
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        // Taps act only between moves and only for a player-controlled character.
        if (Inventory._GGActive == false && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer == true)
        {

            if (CharacterMotion.PointInform != null) { CharacterMotion.PointInform.SetActive(false); }
            CharacterMotion.GexX.SetActive(true);
            // The marker goes to the world point the raycast hit.
            CharacterMotion.GexX.transform.position = eventData.pointerCurrentRaycast.worldPosition;

            // Drops the previous path: each hex is looked up by its NameGex and its highlight made
            // transparent, then the list is emptied.
            if (CharacterMotion._NextGex.Count > 0)
            {
                for (int i = 0; i < CharacterMotion._NextGex.Count; i++)
                {
                    GameObject g = GameObject.Find(CharacterMotion._NextGex[i].NameGex);
                    g.GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0f);
                }
                CharacterMotion._NextGex.Clear();
            }
            // Range markers are destroyed, and the unit and point lists stay empty until the next
            // recount.
            for (int i = 0; i < CharacterMotion.TargetsList.Count; i++)
            {
                Destroy(CharacterMotion.TargetsList[i]);
            }
            Inventory._CurrentCharUnit.Clear(); Inventory._CurrentPoint.Clear();
        }
    }
}
