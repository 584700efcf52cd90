using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Loads the scene that example/ builds and plays it with the host's commands, keeping what is logged.</summary>
public abstract class Play : IDisposable
{
    readonly TextWriter console = Console.Out;
    protected readonly StringWriter Log = new StringWriter();

    protected Play()
    {
        Console.SetOut(Log);
        Host.Load();
    }

    public void Dispose() => Console.SetOut(console);

    protected static void Do(params string[] commands) => Array.ForEach(commands, Host.Do);

    /// <summary>The newest object of the scene with this name, shown or not.</summary>
    protected static GameObject Get(string name) => Engine.Objects.Last(o => o.name == name);
    protected static T Get<T>(string name) => Get(name).GetComponent<T>();
    protected static GameVisualManager Visual => Get<GameVisualManager>("GameVisualManager");
    protected static ScoreManager Score => Get<ScoreManager>("Game");

    protected static void StartRoom() => Do("click HostButton", "type People 1", "click CreateButton", "click StartButton");

    /// <summary>Starts a 1-player room and draws roles, playing again until the role is the one wanted.</summary>
    protected static void DrawRole(Gamemanager.PlayerType wanted)
    {
        for (var tries = 0; tries < 100 && Gamemanager.Instance.GetPlayerType() != wanted; tries++)
        {
            Host.Load();
            StartRoom();
            Do("click Choose1", "click Choose2");
        }
        Assert.Equal(wanted, Gamemanager.Instance.GetPlayerType());
    }
}
