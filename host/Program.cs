// The start: loads the Menu scene, then loops: run frames, print the screen, read one command
// from standard input (click N|TEXT, tap N|OBJECTNAME, drag FROM TO, wait SECONDS, quit).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Program
{
    /// <summary>Frames run after each command, so a pressed button acts and the screen is drawn again.</summary>
    const float Settle = 0.2f;

    public static int Main(string[] args)
    {
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        Start();
        Console.Write(Screen());
        string line;
        while (!Engine.quitRequested && (line = Console.ReadLine()) != null)
        {
            string said = Command(line.Trim());
            if (said != null) Console.WriteLine(said);
            if (Engine.quitRequested) break;
            Console.Write(Screen());
        }
        return 0;
    }

    /// <summary>Registers the scenes, loads Menu and runs its first frames.</summary>
    public static void Start()
    {
        Scenes.Register();
        Engine.quitRequested = false;
        Engine.LoadScene("Menu");
        Engine.Run(Settle);
    }

    /// <summary>The buttons of the last frame, in the order the click command counts them.</summary>
    public static List<GUIControl> Buttons() { return GUI.controls.Where(c => c.kind == "button").ToList(); }

    /// <summary>The active objects that take a tap: item slots and pop-up rows.</summary>
    public static List<GameObject> Tappables()
    {
        return Engine.ActiveObjects().Where(g => g.GetComponent<IPointerDownHandler>() != null && g.transform.parent != null).ToList();
    }

    /// <summary>A row's text, else its icon; an item slot shows its icon and its stack count together.</summary>
    static string Shown(GameObject g)
    {
        Text t = g.GetComponentInChildren<Text>();
        RawImage r = g.GetComponentInChildren<RawImage>();
        string icon = r != null && (object)r.texture != null ? "[" + r.texture.name + "]" : "";
        if (t == null || t.text == "") return icon;
        return g.GetComponent<ChoiceSubject>() != null && icon != "" ? icon + " " + t.text : t.text;
    }

    /// <summary>The screen: the IMGUI controls of the last frame, then the active UI rows and slots.</summary>
    public static string Screen()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.AppendLine("=== " + Application.loadedLevelName + " ===");
        int n = 0;
        foreach (GUIControl c in GUI.controls)
        {
            if (c.kind == "button") sb.AppendLine("  [" + (++n) + "] " + (c.text != "" ? c.text : "(area " + c.rect + ")"));
            else if (c.text != "") sb.AppendLine("      " + c.text);
        }
        List<GameObject> taps = Tappables();
        for (int i = 0; i < taps.Count; i++) sb.AppendLine("  <" + (i + 1) + "> " + taps[i].name + ": " + Shown(taps[i]));
        sb.AppendLine("> ");
        return sb.ToString();
    }

    static GameObject Named(string what)
    {
        int n;
        List<GameObject> taps = Tappables();
        if (int.TryParse(what, out n) && n >= 1 && n <= taps.Count) return taps[n - 1];
        return taps.FirstOrDefault(g => g.name == what || Shown(g) == what) ?? GameObject.Find(what);
    }

    /// <summary>Carries out one command; returns what to tell the player, or null.</summary>
    public static string Command(string line)
    {
        string[] p = line.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
        if (p.Length == 0) { Engine.Run(Settle); return null; }
        string arg = p.Length > 1 ? p[1].Trim() : "";
        switch (p[0])
        {
            case "click":
                {
                    List<GUIControl> buttons = Buttons();
                    int n;
                    GUIControl b = int.TryParse(arg, out n) && n >= 1 && n <= buttons.Count ? buttons[n - 1]
                        : buttons.FirstOrDefault(c => c.text == arg || c.text == "[" + arg + "]") ?? buttons.FirstOrDefault(c => c.text.Contains(arg));
                    if (b == null) return "no such button: " + arg;
                    GUI.Press(b);
                    break;
                }
            case "tap":
                {
                    GameObject g = Named(arg);
                    if (g == null) return "no such object: " + arg;
                    // The full-screen curtain of the inventory and point screens is hit before the map under it.
                    GameObject curtain = GameObject.Find("CurtainInventory");
                    if (!(g.transform is RectTransform) && curtain != null)
                    {
                        Engine.Tap(curtain);
                        Engine.Run(Settle);
                        return "the screen covers the map: the tap landed on CurtainInventory";
                    }
                    Engine.Tap(g);
                    break;
                }
            case "drag":
                {
                    string[] ft = arg.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    GameObject from = ft.Length == 2 ? Named(ft[0]) : null;
                    if (from == null) return "usage: drag FROM TO (object names)";
                    // The target is found at the drop: Basket and UseSubject show only once a drag begins.
                    if (!Engine.Drag(from, () => Named(ft[1]))) { Engine.Run(Settle); return "no such object: " + ft[1] + " (dropped back)"; }
                    break;
                }
            case "wait":
                {
                    float s;
                    if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out s)) return "usage: wait SECONDS";
                    Engine.Run(s);
                    return null;
                }
            case "quit":
                Engine.quitRequested = true;
                return null;
            default:
                return "commands: click N|TEXT, tap N|OBJECTNAME, drag FROM TO, wait SECONDS, quit";
        }
        Engine.Run(Settle);
        return null;
    }
}
