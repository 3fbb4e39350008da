// The host's part, as a Unity scene plays the scripts: builds the board, puts the named script on it,
// sends Start, then for each line typed fills the entries, runs a frame, presses the button and prints
// the board.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

var scripts = typeof(GuessNum).Assembly.GetTypes().Where(type => type.IsSubclassOf(typeof(MonoBehaviour))).ToList();
var script = scripts.Find(type => args.Length == 1 && type.Name == args[0]);
if (script == null)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- NAME, NAME one of: " + string.Join(" ", scripts.Select(type => type.Name)));
    return 1;
}
var board = new Board();
var host = board.Play(script);
Console.WriteLine(board.Show());
while (Console.ReadLine() is string line)
{
    board.Enter(line);
    host.SendMessage("Update");
    host.SendMessage("ClickTest");
    Console.WriteLine(board.Show());
}
return 0;

public class Board
{
    readonly Dictionary<string, object> parts = new Dictionary<string, object>();
    readonly Text[] entries = new Text[4];

    public Board()
    {
        foreach (var name in new[] { "C1", "C2", "C3", "C4", "Msg" })
        {
            var cell = new GameObject(name);
            cell.AddComponent<Text>();
            parts[name] = cell;
        }
        for (int i = 0; i < 4; i++)
            parts["utxt" + (i + 1)] = entries[i] = new GameObject("utxt" + (i + 1)).AddComponent<Text>();
        parts["PressButton"] = new GameObject("PressButton").AddComponent<Button>();
    }

    // Puts the script on a GameObject, fills its public fields from the board by name and sends Start.
    public GameObject Play(Type script)
    {
        var host = new GameObject(script.Name);
        var component = host.AddComponent(script);
        foreach (var field in script.GetFields())
            if (parts.TryGetValue(field.Name, out var part))
                field.SetValue(component, part);
        host.SendMessage("Start");
        return host;
    }

    // Fills the entries with the line's characters, one to an entry, the missing ones left empty.
    public void Enter(string line)
    {
        for (int i = 0; i < 4; i++)
            entries[i].text = i < line.Length ? line[i].ToString() : "";
    }

    public string Show() => string.Join(" ", new[] { "C1", "C2", "C3", "C4" }.Select(Cell)) + "  Msg: " + Cell("Msg");

    string Cell(string name) => ((GameObject)parts[name]).GetComponent<Text>().text;
}
