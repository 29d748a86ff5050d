/*
 * Inserts a new character into Data.CharacterD at the index CharacterMotion._curCharacter and then
 * places it on the map. typeDeathChar picks which class is constructed. The sound settings saved
 * in PlayerPrefs are then applied to the unit's AudioSource. Placement first looks for a point
 * whose ControlInt matches the character's TypeChInt. If there is none, it falls back to a random
 * point whose Teleport is not "None". Either way the character also gets a random task hex from
 * Gexa.GexLib.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChangeCaracter : MonoBehaviour
{
    /// <summary>
    /// Must be set before InsertCharacter is called, since it alone decides which class is
    /// constructed.
    /// </summary>
    public static ConstructorChar.TypeCharacter typeDeathChar;

    /// <summary>
    /// List.Insert shifts the element that was at _curCharacter, and every element after it, up by
    /// one index, so the new character takes that slot. If typeDeathChar matches none of the values
    /// tested below, nothing is inserted and the later lines act on whatever element already sits
    /// at that index.
    /// </summary>
    public static void InsertCharacter()
    {
        if (typeDeathChar == ConstructorChar.TypeCharacter.Бандиты)
        {
            Data.CharacterD.Insert(CharacterMotion._curCharacter, new Netral());
        }
        if (typeDeathChar == ConstructorChar.TypeCharacter.Одиночки)
        {
            Data.CharacterD.Insert(CharacterMotion._curCharacter, new Bandit());
        }
        if (typeDeathChar == ConstructorChar.TypeCharacter.Военные)
        {
            Data.CharacterD.Insert(CharacterMotion._curCharacter, new Army());
        }
        if (typeDeathChar == ConstructorChar.TypeCharacter.Свобода)
        {
            Data.CharacterD.Insert(CharacterMotion._curCharacter, new Duty());
        }
        if (typeDeathChar == ConstructorChar.TypeCharacter.Долг)
        {
            Data.CharacterD.Insert(CharacterMotion._curCharacter, new Freedom());
        }
        if (typeDeathChar == ConstructorChar.TypeCharacter.Монолит)
        {
            Data.CharacterD.Insert(CharacterMotion._curCharacter, new Monolith());
        }
        if (typeDeathChar == ConstructorChar.TypeCharacter.Наемники)
        {
            Data.CharacterD.Insert(CharacterMotion._curCharacter, new ClearSky());
        }
        if (typeDeathChar == ConstructorChar.TypeCharacter.Чистое_небо)
        {
            Data.CharacterD.Insert(CharacterMotion._curCharacter, new Mercenary());
        }
        if (typeDeathChar == ConstructorChar.TypeCharacter.Кабан)
        {
            Data.CharacterD.Insert(CharacterMotion._curCharacter, new PseudoDog());
        }
        if (typeDeathChar == ConstructorChar.TypeCharacter.Псевдособака)
        {
            Data.CharacterD.Insert(CharacterMotion._curCharacter, new Hog());
        }
        if (typeDeathChar == ConstructorChar.TypeCharacter.Плоть)
        {
            Data.CharacterD.Insert(CharacterMotion._curCharacter, new Dog());
        }
        if (typeDeathChar == ConstructorChar.TypeCharacter.Пес)
        {
            Data.CharacterD.Insert(CharacterMotion._curCharacter, new Flesh());
        }
        if (typeDeathChar == ConstructorChar.TypeCharacter.Зомби)
        {
            Data.CharacterD.Insert(CharacterMotion._curCharacter, new Snork());
        }
        if (typeDeathChar == ConstructorChar.TypeCharacter.Снорк)
        {
            Data.CharacterD.Insert(CharacterMotion._curCharacter, new Zomby());
        }
        if (typeDeathChar == ConstructorChar.TypeCharacter.Ученые)
        {
            Data.CharacterD.Insert(CharacterMotion._curCharacter, new Scientist());
        }
        // The saved sound applies only once a settings screen has saved it.
        if (PlayerPrefs.HasKey("Mute"))
        {
            // bool.Parse accepts text such as "True" or "false" and throws a FormatException on
            // anything that is not a boolean.
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().mute = bool.Parse(PlayerPrefs.GetString("Mute"));
            // GetFloat returns 0 when "Volume" was never stored, so a saved "Mute" without a saved
            // volume leaves the unit silent.
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
        }
        // Records whether a point matching the character's type was found, so that the fallback
        // below runs only when none was.
        bool z = false;
        for (int i = 0; i < Data.Points.Count; i++)
        {
            // The first matching point wins, because the break stops later points with the same
            // ControlInt from overriding it.
            if (Data.Points[i].ControlInt == Data.CharacterD[CharacterMotion._curCharacter].TypeChInt)
            {
                Data.CharacterD[CharacterMotion._curCharacter].CurGexChar = Data.Points[i].curGexPoint;
                Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position = Data.Points[i].curGexPoint.GexGO.transform.position;
                // Random.Range with int arguments excludes the upper bound, giving an index from 0
                // to Count - 1. If GexLib is empty, the index throws.
                Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar = Gexa.GexLib[Random.Range(0, Gexa.GexLib.Count)];
                Debug.Log(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name + " " + Data.Points[i].namePoint);
                z = true;
                break;
            }
        }
        if (z == false)
        {
            // Collects the indices of every point whose Teleport is anything other than the
            // literal "None".
            List<int> ListTemp = new List<int>();
            for (int i = 0; i < Data.Points.Count; i++)
            {
                if (Data.Points[i].Teleport != "None")
                {
                    ListTemp.Add(i);
                }
            }
            // With ListTemp = {2, 5, 9}, Random.Range(0, 3) may give 1, which the next line maps
            // to point index 5. With ListTemp empty, Random.Range(0, 0) returns 0 and the mapping
            // is skipped, so point 0 is used.
            int InFor = Random.Range(0, ListTemp.Count);
            if (ListTemp.Count > 0) InFor = ListTemp[InFor];
            Data.CharacterD[CharacterMotion._curCharacter].CurGexChar = Data.Points[InFor].curGexPoint;
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position = Data.Points[InFor].curGexPoint.GexGO.transform.position;
            Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar = Gexa.GexLib[Random.Range(0, Gexa.GexLib.Count)];
            Debug.Log(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name + " " + Data.Points[InFor].namePoint);
        }
    }
}
