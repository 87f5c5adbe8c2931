// The start: does the Unity player's part (engine set-up, managers, first scene, frames) and reads
// commands from standard input: wait <s> | send <object> <method> [arg] | touch <object> <phase> | tree [object] | quit
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using UnityEngine;

static class Program
{
    static int Main(string[] args)
    {
        string data = Path.Combine(Directory.GetCurrentDirectory(), "data");
        Directory.CreateDirectory(data);
        Engine.Init(Path.Combine(AppContext.BaseDirectory, "Resources"), data);
        PManagerContainer.InitOrderManager();
        Application.LoadLevel(args.Length > 0 ? args[0] : "Login");

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            MatchCollection m = Regex.Matches(line, "\"[^\"]*\"|\\S+");
            if (m.Count == 0 || m[0].Value.StartsWith("#")) continue;
            if (m[0].Value == "quit") break;
            string[] w = m.Select(x => x.Value.Trim('"')).ToArray();
            int last = w[0] == "tree" ? 1 : 3;
            if (w.Length > last) w[last] = line.Substring(m[last].Index).Trim().Trim('"');
            try { Run(w); }
            catch (Exception e) { Console.WriteLine("error: " + e.Message); }
            if (Engine.QuitRequested) break;
        }
        return 0;
    }

    static void Run(string[] w)
    {
        switch (w[0])
        {
            case "wait":
                int frames = (int)Math.Round(double.Parse(w[1], CultureInfo.InvariantCulture) * 60);
                Stopwatch clock = Stopwatch.StartNew();
                for (int i = 1; i <= frames; i++)
                {
                    Engine.Frame();
                    int ahead = (int)(i * 1000 / 60 - clock.ElapsedMilliseconds);
                    if (ahead > 0) Thread.Sleep(ahead);
                }
                break;
            case "send":
                GameObject target = Find(w[1]);
                if (w.Length == 3) target.SendMessage(w[2]);
                else if (w[3].StartsWith("@")) target.SendMessage(w[2], Find(w[3].Substring(1)));
                else target.SendMessage(w[2], w[3]);
                break;
            case "touch":
                Vector3 p = Camera.main.WorldToScreenPoint(Find(w[1]).transform.position);
                Input.Feed(new Vector2(p.x, p.y), Enum.Parse<TouchPhase>(w[2], true));
                break;
            case "tree":
                if (w.Length > 1) Print(Find(w[1]), 0);
                else foreach (GameObject root in Engine.Roots) Print(root, 0);
                break;
            default:
                Console.WriteLine("unknown command: " + w[0]);
                break;
        }
    }

    // "<name or path>#<n>" picks the n-th active match in tree order (0 first), for objects of one name such as board cells.
    static GameObject Find(string name)
    {
        int hash = name.LastIndexOf('#');
        GameObject go = hash > 0 && int.TryParse(name.Substring(hash + 1), out int n)
            ? Engine.Roots.SelectMany(r => r.GetComponentsInChildren<Transform>()).Select(t => t.gameObject)
                .Where(g => Matches(g, name.Substring(0, hash).Split('/'))).Skip(n).FirstOrDefault()
            : GameObject.Find(name);
        if (go == null) throw new ArgumentException("no active object " + name);
        return go;
    }

    static bool Matches(GameObject go, string[] parts)
    {
        Transform t = go.transform;
        for (int i = parts.Length - 1; i >= 0; i--, t = t.parent)
            if (t == null || t.name != parts[i]) return false;
        return true;
    }

    static void Print(GameObject go, int depth)
    {
        if (!go.activeInHierarchy) return;
        Vector3 p = go.transform.localPosition;
        string text = string.Format(CultureInfo.InvariantCulture, "{0}{1} ({2:0.##}, {3:0.##}, {4:0.##}) [{5}]", new string(' ', depth * 2), go.name, p.x, p.y, p.z,
            string.Join(", ", go.GetComponents<Component>().Where(c => !(c is Transform)).Select(c => c.GetType().Name)));
        UILabel label = go.GetComponent<UILabel>();
        if (label != null) text += " text=\"" + (label.text ?? "").Replace("\n", "\\n") + "\"";
        UISprite sprite = go.GetComponent<UISprite>();
        if (sprite != null) text += " sprite=" + sprite.spriteName;
        tk2dTextMesh mesh = go.GetComponent<tk2dTextMesh>();
        if (mesh != null) text += " text=\"" + mesh.text + "\"";
        tk2dBaseSprite sprite2d = go.GetComponent<tk2dBaseSprite>();
        if (sprite2d != null) text += " sprite=" + sprite2d.spriteName;
        Console.WriteLine(text);
        foreach (Transform child in go.transform) Print(child.gameObject, depth + 1);
    }
}
