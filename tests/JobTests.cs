/*
 * Plays the lobby, relay, role draw, scoring, ending, settings and restart flows through the
 * host's commands, then checks texts, panel states, network state and logged lines. Each test
 * starts from the scene that the Play base loads, and Host.Load rebuilds it when a test needs a
 * fresh round. End plays a 1-player room to the ending, which the restart and quit tests start
 * from. Tests that depend on random draws either force the draw values or repeat rounds until the
 * wanted role comes up.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using TMPro;
using Unity.Netcode;
using Unity.Netcode.Transports.UTP;
using Unity.Services.Authentication;
using Unity.Services.Relay;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;
using static Gamemanager.PlayerType;

public class JobTests : Play
{
    /// <summary>
    /// Reads the TextMeshPro text of the newest object with that name, shown or not.
    /// </summary>
    static string TextOf(string name) => Get<TextMeshProUGUI>(name).text;

    static void End()
    {
        StartRoom();
        Do("click Choose1", "click Choose2");
        // Zero survival plus one frame brings up the ending screen, as
        // SurvivalAtZeroShowsTheEndingCardOfTheRole checks.
        Score.Survive_Value = 0;
        Engine.Frame();
    }

    [Fact]
    public void LoadingTheSceneSignsIn()
    {
        // Play's constructor has already loaded the scene, so the sign-in line with the player id
        // is logged before the test body runs.
        Assert.Contains("Signed In" + AuthenticationService.Instance.PlayerId, Log.ToString());
    }

    [Fact]
    public async Task CreatingARoomShowsAResolvableCodeAndStartsTheHost()
    {
        Do("click HostButton", "type People 1", "click CreateButton");
        var host = Get<HostAndClient>("Host");
        // The Code text is a fixed label followed by the join code. Resolving that same code
        // through the relay must give the connection data the host's transport holds.
        Assert.Equal("房間代碼: " + host.JoinCode, TextOf("Code"));
        var join = await RelayService.Instance.JoinAllocationAsync(host.JoinCode);
        Assert.Equal(Get<UnityTransport>("NetworkManager").ConnectionData, join.HostConnectionData);
        Assert.True(NetworkManager.Singleton.IsServer);
        // With People 1, both LockClient and ReadyToStart are expected to be 1, and the start
        // panel is shown.
        Assert.Equal(1, Visual.LockClient);
        Assert.Equal(1, host.ReadyToStart);
        Assert.True(Get("StartPanel").activeSelf);
    }

    [Fact]
    public void ANonNumberIsLoggedAndHostingGoesAheadWithPeopleUnchanged()
    {
        Do("click HostButton", "type People many", "click CreateButton");
        // The parse failure is only logged: LockClient keeps 0 and the host still starts.
        Assert.Contains("Unable to parse 'many'", Log.ToString());
        Assert.Equal(0, Visual.LockClient);
        Assert.True(NetworkManager.Singleton.IsServer);
    }

    [Fact]
    public void JoiningTakesTheHostsConnectionDataAndAnUnknownCodeStartsNothing()
    {
        Do("click HostButton", "type People 2", "click CreateButton");
        var code = Get<HostAndClient>("Host").JoinCode;
        var hostData = Get<UnityTransport>("NetworkManager").ConnectionData;
        // The scene is rebuilt for the client side, yet the saved join code still resolves
        // afterwards, as the second join shows.
        Host.Load();
        // NOCODE is not a known join code: a RelayServiceException ends up in the log and no
        // client starts.
        Do("click ClientButton", "type JoinCode NOCODE", "click JoinButton");
        Assert.Contains("RelayServiceException", Log.ToString());
        Assert.False(NetworkManager.Singleton.IsClient);

        // A second join in the same scene with the real code must succeed and copy the host's
        // connection data into the transport.
        Do("type JoinCode " + code, "click JoinButton");
        Assert.Equal(hostData, Get<UnityTransport>("NetworkManager").HostConnectionData);
        Assert.True(NetworkManager.Singleton.IsClient);
        Assert.False(NetworkManager.Singleton.IsServer);

        // The joining client is expected to see itself as player 1. A grid click raises
        // OnClickOnGridPosition for any subscriber, and DestroyObjectRpc shows Scenes again.
        Assert.Equal("你是第 1 位玩家", TextOf("Number"));
        var clicked = false;
        Gamemanager.Instance.OnClickOnGridPosition += (sender, e) => clicked = true;
        Gamemanager.Instance.ClickOnGridPosition(0, 1);
        Gamemanager.Instance.DestroyObjectRpc();
        Assert.True(clicked);
        Assert.True(Get("Scenes").activeSelf);
    }

    [Fact]
    public void StartingSetsGamingHidesThePanelAndDrawsAFirstCardOfEachSide()
    {
        // -1 lies outside the draw range 0 to 34, so the InRange checks fail unless StartRoom
        // draws a fresh value for each side.
        Visual.RandomNumbers_Ya.Value = Visual.RandomNumbers_Yo.Value = -1;
        StartRoom();
        Assert.True(Visual.Gaming);
        Assert.False(Get("StartPanel").activeSelf);
        Assert.InRange(Visual.RandomNumbers_Ya.Value, 0, 34);
        Assert.InRange(Visual.RandomNumbers_Yo.Value, 0, 34);
        Assert.Equal("你是第 1 位玩家", TextOf("Number"));
        Assert.Equal("第 1 位玩家行動", TextOf("Round"));
    }

    [Fact]
    public void TwoClicksDrawARoleFromBothDrawsAndClicksBeforeTheStartAreIgnored()
    {
        // Role clicks made before any room starts must leave RoleText empty.
        Engine.Frame(() => EventSystem.Click(Get("Choose1")));
        Engine.Frame(() => EventSystem.Click(Get("Choose2")));
        Assert.Equal("", TextOf("RoleText"));

        var yo = false;
        // Each of the 20 rounds reloads the scene and clears the log, so the regex sees only that
        // round's two click lines.
        for (var game = 0; game < 20; game++)
        {
            Host.Load();
            StartRoom();
            Log.GetStringBuilder().Clear();
            Do("click Choose1", "click Choose2");
            // Each role click logs a line such as click! 1,0,1. The captured last digits are
            // summed, and a sum under 2 means yo: digits 0 and 1 give yo, while 1 and 1 give ya.
            yo = Regex.Matches(Log.ToString(), @"click! \d,0,(\d)").Sum(draw => int.Parse(draw.Groups[1].Value)) < 2;
            Assert.Equal(yo ? "猶太人" : "雅利安人", TextOf("RoleText"));
        }
        // Only the last round's role is checked against the player type and its starting survival,
        // which is 3 for yo and 5 for ya.
        Assert.Equal(yo ? Gamemanager.PlayerType.yo : ya, Gamemanager.Instance.GetPlayerType());
        Assert.Equal(yo ? 3 : 5, Score.Survive_Value);
        Assert.False(Get("Choose").activeSelf);
        Assert.True(Get("Game").activeSelf);
    }

    [Fact]
    public void YesAndNoApplyTheRolesRowOnce()
    {
        DrawRole(ya);
        // Draw 0 selects the ya card. Starting from ya's survival of 5, Yes must end at survival 3
        // and moral 2, and the second Yes must not apply the row again.
        Visual.RandomNumbers_Ya.Value = 0;
        Do("click Cell1", "click YesButton", "click YesButton");
        Assert.Equal((3, 2), (Score.Survive_Value, Score.Moral_Value));

        Do("click DestroyButton");
        // After DestroyButton ends the turn, row 31's No, clicked twice, keeps survival at 3 and
        // raises moral from 2 to 3.
        Visual.RandomNumbers_Ya.Value = 31;
        Do("click Cell1", "click NoButton", "click NoButton");
        Assert.Equal((3, 3), (Score.Survive_Value, Score.Moral_Value));
    }

    [Fact]
    public void AYoChanceCardHidesTheAnswersAndAddsOneSurvivalOnce()
    {
        DrawRole(yo);
        // Yo row 31 is a chance card: both answer buttons stay hidden, and one frame later
        // survival goes from yo's starting 3 to 4.
        Visual.RandomNumbers_Yo.Value = 31;
        Do("click Cell1");
        var card = Host.Find<CanvaManager>("CardB");
        Assert.False(card.YesButton.activeSelf);
        Assert.False(card.NoButton.activeSelf);
        Engine.Frame();
        Assert.Equal(4, Score.Survive_Value);
    }

    [Fact]
    public void SurvivalAtZeroShowsTheEndingCardOfTheRole()
    {
        DrawRole(yo);
        // Survival 0, with the moral a fresh yo role starts with, gives card J52, a yellow end
        // image and only the bad-ending music.
        Score.Survive_Value = 0;
        Engine.Frame();
        Assert.True(Get("TheEnd").activeSelf);
        Assert.False(Get("Game").activeSelf);
        Assert.StartsWith("J52 ", TextOf("EndText"));
        Assert.Equal(Color.yellow, Get<UnityEngine.UI.Image>("EndImage").color);
        Assert.Equal(new[] { "BadEndingBGM" }, Get<AudioSource>("Audio").playing.Select(clip => clip.name));
    }

    [Fact]
    public void EscapeAndBackOpenAndCloseTheSettings()
    {
        // Escape toggles the settings over the lobby. Inside a room it hides Scenes instead, and
        // Back closes the settings again.
        Do("key Escape");
        Assert.True(Get("Setting").activeSelf);
        Assert.False(Get("Lobby").activeSelf);
        Do("key Escape");
        Assert.False(Get("Setting").activeSelf);
        Assert.True(Get("Lobby").activeSelf);

        StartRoom();
        Do("key Escape");
        Assert.True(Get("Setting").activeSelf);
        Assert.False(Get("Scenes").activeSelf);
        Do("click Back");
        Assert.False(Get("Setting").activeSelf);
        Assert.True(Get("Scenes").activeSelf);
    }

    [Fact]
    public void TheVolumeFollowsTheScrollbarAndASecondMuteRestoresIt()
    {
        var music = Get<AudioSource>("Audio");
        // drag sets the Volume scrollbar, whose value setter runs its listeners only when the
        // value changes, here from 0 to 0.25. The first mute click sets the volume to 0, and the
        // second restores 0.25.
        Do("click SettingButton", "click AudioButton", "drag Volume 0.25");
        Assert.Equal(0.25f, music.volume);
        Do("click MuteButton");
        Assert.Equal(0f, music.volume);
        Do("click MuteButton");
        Assert.Equal(0.25f, music.volume);
    }

    [Fact]
    public void PlayingAgainBuildsTheSceneAfreshAndShutsTheNetworkDown()
    {
        End();
        // The manager is held from before the restart, so the check sees that this same instance
        // stopped being a server.
        var network = NetworkManager.Singleton;
        Do("click RestartButton");
        Assert.False(network.IsServer);
        Assert.True(Get("Lobby").activeSelf);
        Assert.False(Get("TheEnd").activeSelf);
        Assert.Equal("", TextOf("RoleText"));
        Assert.Equal(Gamemanager.PlayerType.None, Gamemanager.Instance.GetPlayerType());
        // The rebuilt scene starts with no role, an empty role text and survival 0.
        Assert.Equal(0, Score.Survive_Value);
    }

    [Fact]
    public void QuitTellsTheHostToEnd()
    {
        End();
        var quit = false;
        // The handler is removed after the click so it does not stay on the static quitting event
        // for later tests.
        Action onQuit = () => quit = true;
        Application.quitting += onQuit;
        Do("click QuitButton");
        Application.quitting -= onQuit;
        Assert.True(quit);
    }
}
