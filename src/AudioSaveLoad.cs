/*
 * Saves the main camera's AudioSource mute flag and volume to PlayerPrefs and reapplies them to
 * the scene's audio sources. Saving writes both keys and flushes them to storage. Loading does
 * nothing until a save has written "Mute". It then sets the camera and "SoundEffect" sources, and
 * outside the "Menu" scene also "SoundBG" and every character unit's source.
 */
using UnityEngine;

public class AudioSaveLoad
{

    public static void SaveAudoiTouls()
    {
        // The flag is stored as bool text ("True"/"False") so that bool.Parse in LoadAudoiTouls
        // can read it back.
        PlayerPrefs.SetString("Mute", GameObject.Find("Main Camera").GetComponent<AudioSource>().mute.ToString());
        PlayerPrefs.SetFloat("Volume", GameObject.Find("Main Camera").GetComponent<AudioSource>().volume);
        PlayerPrefs.Save();
    }

    public static void LoadAudoiTouls()
    {
        // Only "Mute" is checked, and "Volume" is read as if present, because SaveAudoiTouls
        // always writes both keys together.
        if (PlayerPrefs.HasKey("Mute"))
        {
            GameObject.Find("Main Camera").GetComponent<AudioSource>().mute = bool.Parse(PlayerPrefs.GetString("Mute"));
            GameObject.Find("SoundEffect").GetComponent<AudioSource>().mute = bool.Parse(PlayerPrefs.GetString("Mute"));
            GameObject.Find("Main Camera").GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
            GameObject.Find("SoundEffect").GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");

            if (Application.loadedLevelName != "Menu")
            {
                GameObject.Find("SoundEffect").GetComponent<AudioSource>().mute = bool.Parse(PlayerPrefs.GetString("Mute"));
                GameObject.Find("SoundBG").GetComponent<AudioSource>().mute = bool.Parse(PlayerPrefs.GetString("Mute"));
                GameObject.Find("SoundEffect").GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
                // The background source plays at half the saved volume, so a saved 0.8 becomes
                // 0.4.
                GameObject.Find("SoundBG").GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume") / 2;

                if (Data.CharacterD.Count > 0)
                {
                    for (int i = 0; i < Data.CharacterD.Count; i++)
                    {
                        // Each unit's source is found by its GameObject's name, so the unit must
                        // be active in the scene under that name when this runs.
                        GameObject.Find(Data.CharacterD[i].CharUnits.name).GetComponent<AudioSource>().mute = bool.Parse(PlayerPrefs.GetString("Mute"));
                        GameObject.Find(Data.CharacterD[i].CharUnits.name).GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
                    }
                }
            }
        }
    }
}
