/*
 * Checks the card a grid cell opens. After both role clicks, clicking a cell shows the card of the
 * player's side, numbered from that side's last draw, and ending the turn destroys it and brings
 * back Scenes and the title music. Without a drawn role no card appears.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CardTests : Play
{
    [Fact]
    public void ACellShowsTheRolesCardForTheNumberDrawnBeforeAndEndingTheTurnDestroysIt()
    {
        StartRoom();
        Do("click Choose1", "click Choose2");
        var ya = Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.ya;
        // The draw is read before the cell click. The card text starts with the side's letter and
        // drawn + 1 in two digits, so a draw of 4 expects G05 or J05.
        var drawn = ya ? Visual.RandomNumbers_Ya.Value : Visual.RandomNumbers_Yo.Value;
        Do("click Cell5");
        var card = Host.Find<CanvaManager>(ya ? "CardA" : "CardB");
        Assert.StartsWith((ya ? "G" : "J") + (drawn + 1).ToString("00"), card.text.text);

        Do("key Escape", "click DestroyButton");
        // Both checks are needed: card == null must hold once the card is destroyed, and Find must
        // also return no card of that name.
        Assert.True(card == null);
        Assert.Null(Host.Find<CanvaManager>(ya ? "CardA" : "CardB"));
        Assert.Equal(0ul, Gamemanager.Instance.NextPlayer);
        Assert.True(Get("Scenes").activeSelf);
        Assert.Equal(new[] { "TitleBGM" }, Get<AudioSource>("Audio").playing.Select(clip => clip.name));
    }

    [Fact]
    public void NoCardWithoutARole()
    {
        StartRoom();
        Do("click Cell1");
        Assert.Null(Host.Find<CanvaManager>("CardA") ?? Host.Find<CanvaManager>("CardB"));
    }
}
