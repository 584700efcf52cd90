using Xunit;

public class CardTests : Play
{
    [Fact]
    public void ACellShowsTheRolesCardForTheNumberDrawnBeforeAndEndingTheTurnDestroysIt()
    {
        StartRoom();
        Do("click Choose1", "click Choose2");
        var ya = Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.ya;
        var drawn = ya ? Visual.RandomNumbers_Ya.Value : Visual.RandomNumbers_Yo.Value;
        Do("click Cell5");
        var card = Host.Find<CanvaManager>(ya ? "CardA" : "CardB");
        Assert.StartsWith((ya ? "G" : "J") + (drawn + 1).ToString("00"), card.text.text);

        Do("click DestroyButton");
        Assert.True(card == null);
        Assert.Null(Host.Find<CanvaManager>(ya ? "CardA" : "CardB"));
    }
}
