// The host's part of the engine: it builds each scene's objects the way the engine would load
// them from the scene files (which are not written), in an order that runs Awake and Start as
// the scripts need.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    public static readonly string[] Maps = { "Kordon", "Dump", "Agroprom", "DarkValley", "Bar", "Military", "Amber", "DeadCity", "Radar", "RedForest" };

    /// <summary>Registers the Menu scene and the one map layout used for all ten maps.</summary>
    public static void Register()
    {
        Engine.RegisterScene("Menu", BuildMenu);
        foreach (string map in Maps) Engine.RegisterScene(map, BuildMap);
    }

    static GameObject Make(string name, Transform parent, params Type[] components)
    {
        GameObject g = new GameObject(name, components);
        if (parent != null) g.transform.SetParent(parent, false);
        return g;
    }

    static GameObject Ui(string name, Transform parent, params Type[] components)
    {
        Type[] all = new Type[components.Length + 1];
        all[0] = typeof(RectTransform);
        components.CopyTo(all, 1);
        return Make(name, parent, all);
    }

    static void BuildMenu()
    {
        Make("Main Camera", null, typeof(Camera), typeof(AudioSource));
        Make("SoundEffect", null, typeof(AudioSource));
        Make("Menu", null, typeof(Menu));
    }

    /// <summary>A slot: its RawImage child shows the item; ChoiceSubject takes the tap.</summary>
    static void Slot(string name, Transform parent)
    {
        GameObject s = Ui(name, parent, typeof(Image), typeof(ChoiceSubject));
        Ui("RawImage", s.transform, typeof(RawImage));
    }

    static void BuildMap()
    {
        Make("CameraChar", null);
        Make("Main Camera", GameObject.Find("CameraChar").transform, typeof(Camera), typeof(AudioSource));
        Make("SoundEffect", null, typeof(AudioSource));
        Make("SoundBG", null, typeof(AudioSource));
        Make("Turget", null, typeof(SpriteRenderer));
        Make("Backgrownd", null, typeof(SpriteRenderer), typeof(Backgrownd));
        Make("Fire", null, typeof(LineRenderer));
        // Gexa and NameCharacter awake before Data; Data before every Start; then CharacterMotion,
        // Inventory and Equipment start in that order; II is ready before the first turn.
        Make("Data", null, typeof(Gexa), typeof(NameCharacter), typeof(Data), typeof(CharacterMotion),
            typeof(Inventory), typeof(II), typeof(GrenadeUse));

        Transform canvas = Ui("Canvas", null).transform;
        Ui("CurtainIconGroup", canvas, typeof(Image));
        Ui("CurtainGUIEquipment", canvas, typeof(Image));
        Ui("CurtainState", canvas, typeof(Image));
        Ui("CurtainInventory", canvas, typeof(Image));
        // Equipment.Start finds the inventory objects and then hides this panel; drags from the
        // slots below reach Equipment up the parent chain.
        Transform panel = Ui("EquipmentPanel", canvas, typeof(Image), typeof(Equipment)).transform;
        Ui("ClickPosition", panel, typeof(RawImage));
        Transform charPanel = Ui("CharPanel", panel, typeof(Image)).transform;
        foreach (string s in new[] { "EquipmentSuit", "EquipmentWeapon", "EquipmentArtefact", "EquipmentDetector" }) Slot(s, charPanel);
        foreach (string row in new[] { "EquipmentBackpack", "ContrAgentBackpack", "DealerAndCache" })
        {
            Transform r = Ui(row, panel, typeof(Image), typeof(GridLayoutGroup)).transform;
            string prefix = row == "EquipmentBackpack" ? row : row == "ContrAgentBackpack" ? "CABackpack" : "DC";
            for (int i = 0; i < 10; i++) Slot(prefix + i, r);
        }
        Slot("Basket", panel);
        Slot("UseSubject", panel);
        Slot("Reward", panel);
    }
}
