using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The engine's part: loads the scene and plays it from typed commands, one a line, each followed by two
/// frames, then prints what changed on the screen.
/// </summary>
public static class Host
{
    const string Usage = "commands: click NAME | type NAME TEXT | drag NAME VALUE | key Escape";

    public static void Main()
    {
        Console.OutputEncoding = Encoding.UTF8;
        var running = true;
        Application.quitting += () => running = false;
        Load();
        Console.WriteLine(Usage);
        string line;
        while (running && (line = Console.ReadLine()) != null)
            Do(line);
    }

    /// <summary>Registers the scene's builder, loads the scene and runs its first frame.</summary>
    public static void Load()
    {
        SceneManager.Register(GameScene.Name, GameScene.Build);
        SceneManager.LoadScene(GameScene.Name);
        Engine.Frame();
        Engine.Frame();
    }

    /// <summary>The T of the newest active object with this name.</summary>
    public static T Find<T>(string name) => GameObject.Find(name) is GameObject target ? target.GetComponent<T>() : default;

    public static void Do(string line)
    {
        var words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return;
        Action input = null;
        string name = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "click" when Find<Component>(name) is Component target:
                input = () => EventSystem.Click(target.gameObject);
                break;
            case "type" when Find<Text>(name) is Text field:
                input = () => field.text = words.Length > 2 ? words[2] : "";
                break;
            case "drag" when Find<Scrollbar>(name) is Scrollbar scrollbar && words.Length > 2:
                var value = float.Parse(words[2], CultureInfo.InvariantCulture);
                input = () => scrollbar.value = value;
                break;
            case "key" when Enum.TryParse<KeyCode>(name, out var key):
                input = () => Input.Press(key);
                break;
            case "click" or "type" or "drag":
                Console.WriteLine("no active " + name);
                return;
            default:
                Console.WriteLine(Usage);
                return;
        }
        var before = Engine.Objects.ToDictionary(o => o, Look);
        Engine.Frame(input);
        Engine.Frame();
        Show(before);
    }

    record Looks(bool Shown, bool Visible, string Text, Color? Colour, float Volume, int Played);

    static Looks Look(GameObject obj)
    {
        var audio = obj.GetComponent<AudioSource>();
        return new Looks(obj.activeSelf, obj.activeInHierarchy, obj.GetComponent<TextMeshProUGUI>()?.text ?? obj.GetComponent<Text>()?.text,
            obj.GetComponent<Image>()?.color, audio?.volume ?? 0, audio?.played ?? 0);
    }

    static string ColourName(Color colour) =>
        new[] { ("black", Color.black), ("green", Color.green), ("yellow", Color.yellow), ("white", Color.white) }
            .Where(c => c.Item2.Equals(colour)).Select(c => c.Item1).FirstOrDefault()
        ?? $"({colour.r}, {colour.g}, {colour.b}, {colour.a})";

    /// <summary>Prints each object shown, hidden, made or destroyed, each text and colour changed, and each clip begun.</summary>
    static void Show(Dictionary<GameObject, Looks> before)
    {
        var now = Engine.Objects.ToHashSet();
        foreach (var (obj, old) in before.Where(b => !now.Contains(b.Key) && b.Value.Shown))
        {
            if (obj.transform.parent is null || now.Contains(obj.transform.parent.gameObject))
                Console.WriteLine("-" + obj.name);
        }
        foreach (var obj in Engine.Objects)
        {
            var look = Look(obj);
            before.TryGetValue(obj, out var old);
            old ??= new Looks(false, false, "", Color.white, look.Volume, 0);
            var parentIsNew = obj.transform.parent != null && !before.ContainsKey(obj.transform.parent.gameObject);
            if (look.Shown != old.Shown && !parentIsNew)
                Console.WriteLine((look.Shown ? "+" : "-") + obj.name);
            if (look.Text != null && look.Visible && (look.Text != old.Text || !old.Visible && look.Text != ""))
                Console.WriteLine(obj.name + ": " + look.Text);
            if (look.Colour is Color colour && !colour.Equals(old.Colour))
                Console.WriteLine(obj.name + " colour: " + ColourName(colour));
            if (look.Volume != old.Volume)
                Console.WriteLine(obj.name + " volume: " + look.Volume.ToString(CultureInfo.InvariantCulture));
            var audio = obj.GetComponent<AudioSource>();
            if (audio != null && look.Played > old.Played)
            {
                foreach (var clip in audio.playing.Skip(Math.Max(0, audio.playing.Count - (look.Played - old.Played))))
                    Console.WriteLine(obj.name + " plays " + clip.name);
            }
        }
    }
}
