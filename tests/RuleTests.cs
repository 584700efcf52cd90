/*
 * Checks the scoring rules: which ending card each role gets for given survival and moral, how
 * answer rows move the two scores, that negative survival is clamped, and that a side's 35 draws
 * don't repeat before the deck is dealt again.
 */
using System.Linq;
using System.Threading.Tasks;
using TMPro;
using UnityEngine;
using Xunit;
using static Gamemanager.PlayerType;

public class RuleTests : Play
{
    static string Ending => Get<TextMeshProUGUI>("EndText").text;

    /// <summary>
    /// Each row gives role, survival, moral and the inclusive range of the ending number. For
    /// example, ya with survival 9 and moral 4 must get a card from G64 to G66.
    /// </summary>
    [Theory]
    [InlineData(ya, 0, 5, 51, 52)]
    [InlineData(ya, 0, 3, 53, 54)]
    [InlineData(ya, 8, 5, 55, 55)]
    [InlineData(ya, 1, 3, 56, 58)]
    [InlineData(ya, 9, 5, 59, 63)]
    [InlineData(ya, 9, 4, 64, 66)]
    [InlineData(yo, 0, 5, 51, 51)]
    [InlineData(yo, 0, 3, 52, 52)]
    [InlineData(yo, 5, 5, 53, 53)]
    [InlineData(yo, 1, 3, 54, 55)]
    [InlineData(yo, 6, 5, 56, 59)]
    [InlineData(yo, 6, 4, 60, 62)]
    public void TheEndingFollowsTheRolesSurvivalAndMoralBands(Gamemanager.PlayerType role, int survive, int moral, int first, int last)
    {
        DrawRole(role);
        Score.Survive_Value = survive;
        Score.Moral_Value = moral;
        // EndCard is called directly, so the text comes from the scores just set without waiting
        // for a frame.
        Get<TheEndManager>("TheEnd").EndCard();
        Assert.StartsWith(role == ya ? "G" : "J", Ending);
        // Characters 1 and 2 of the ending text are the two-digit card number, such as 52 in J52.
        Assert.InRange(int.Parse(Ending.Substring(1, 2)), first, last);
    }

    [Fact]
    public void APlusScoreRowMovesTheSurvivalOfAYoPlayer()
    {
        DrawRole(yo);
        // For yo, row 3's Yes ends at survival 2 and moral 1, starting from yo's survival of 3.
        Visual.RandomNumbers_Yo.Value = 3;
        Do("click Cell1", "click YesButton");
        Assert.Equal((2, 1), (Score.Survive_Value, Score.Moral_Value));
    }

    [Fact]
    public void AMoralOnlyRowAddsNoSurvival()
    {
        DrawRole(ya);
        Visual.RandomNumbers_Ya.Value = 0;
        Do("click Cell1", "click YesButton", "click DestroyButton");
        // Row 12 is moral only: after row 0 leaves (3, 2), its Yes raises moral to 3 and keeps
        // survival at 3.
        Visual.RandomNumbers_Ya.Value = 12;
        Do("click Cell1", "click YesButton");
        Assert.Equal((3, 3), (Score.Survive_Value, Score.Moral_Value));
    }

    [Fact]
    public void SurvivalBelowZeroIsClampedAndEndsTheGame()
    {
        DrawRole(ya);
        Score.Survive_Value = -2;
        Engine.Frame();
        Assert.Equal(0, Score.Survive_Value);
        Assert.False(Visual.Gaming);
        Assert.True(Get("TheEnd").activeSelf);
    }

    [Fact]
    public async Task ThirtyFiveDrawsOfASideAreAllDifferentAndTheNextDrawDealsAgain()
    {
        // The query is lazy: Distinct().Count() runs the 35 draws once, collecting each value
        // right after its draw.
        var drawn = Enumerable.Range(0, 35).Select(_ =>
        {
            Visual.Random_YoRpc();
            return Visual.RandomNumbers_Yo.Value;
        });
        Assert.Equal(35, drawn.Distinct().Count());
        // The 36th draw runs on a pool task and must finish before a 5 second delay does, showing
        // that a draw after all 35 numbers are used still returns.
        var next = Task.Run(Visual.Random_YoRpc);
        Assert.Same(next, await Task.WhenAny(next, Task.Delay(5000)));
    }
}
