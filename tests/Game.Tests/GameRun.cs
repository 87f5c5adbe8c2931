using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One game as the player runs it: fresh statics, a temp data folder, optionally the server stand-in on loopback.
public sealed class GameRun : IDisposable
{
    public readonly string Data = Directory.CreateTempSubdirectory("jobtests").FullName;
    readonly GameServer server;

    public GameRun(GameServer server, string scene = "Login")
    {
        this.server = server;
        server?.Start();
        Boot(scene);
    }

    // The game's singletons and tables live in statics of global types: clear them and rerun their
    // initializers (called directly: reflection's TypeInitializer.Invoke does nothing once a type is initialized).
    public void Boot(string scene = "Login")
    {
        foreach (Type t in new[] { typeof(PManagerContainer), typeof(FB) }.SelectMany(t => t.Assembly.GetTypes()))
        {
            if (t.Namespace != null || t.ContainsGenericParameters) continue;
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
            if (t.TypeInitializer == null) continue;
            DynamicMethod rerun = new DynamicMethod("", null, null, typeof(GameRun).Module, true);
            rerun.GetILGenerator().Emit(OpCodes.Call, t.TypeInitializer);
            rerun.GetILGenerator().Emit(OpCodes.Ret);
            rerun.Invoke(null, null);
        }
        Engine.Init(Path.Combine(AppContext.BaseDirectory, "Resources"), Data);
        PManagerContainer.InitOrderManager();
        Application.LoadLevel(scene);
    }

    // Frames paced at 60 a second until the condition holds or the time is up (in game time too, for a loaded machine).
    public static bool RunUntil(Func<bool> done, double seconds)
    {
        Stopwatch clock = Stopwatch.StartNew();
        for (int i = 1; !done(); i++)
        {
            if (clock.Elapsed.TotalSeconds > seconds && i > seconds * 60) return false;
            Engine.Frame();
            int ahead = (int)(i * 1000 / 60 - clock.ElapsedMilliseconds);
            if (ahead > 0) Thread.Sleep(ahead);
        }
        return true;
    }

    // J02 then J01 as the player does them: close the announcements, sign in with Facebook, wait for the lobby.
    public static void LogIn()
    {
        Assert.True(RunUntil(() => Active("PanelAnnouncement"), 5));
        Send("PanelAnnouncement", "ButtonClose");
        Assert.True(RunUntil(() => Active("login_btn"), 3));
        Send("PanelLogin", "ButtonFaceBookLogin");
        Assert.True(RunUntil(() => Application.loadedLevelName == "Loddy" && Active("PanelLobbyMain"), 10));
    }

    public static bool Active(string path) => GameObject.Find(path) != null;
    public static string Text(string path) => GameObject.Find(path)?.GetComponent<UILabel>().text;
    public static void Send(string path, string method, string arg = null)
    {
        if (arg == null) GameObject.Find(path).SendMessage(method);
        else GameObject.Find(path).SendMessage(method, arg);
    }
    public string Config => File.ReadAllText(Path.Combine(Data, "game.txt"));

    public void Dispose()
    {
        server?.Stop();
        Directory.Delete(Data, true);
    }
}
