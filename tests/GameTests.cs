/*
 * Runs the whole program on scripted lines, one per frame, and checks the printed status lines for
 * walking, spawn timing, game over and winning.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    static string[] Play(string input)
    {
        // Main never resets the static timeScale, so each run sets it back to 1 first.
        Time.timeScale = 1f;
        Console.SetIn(new StringReader(input));
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main();
        return output.ToString().Split('\n');
    }

    [Fact]
    public void AAndDWalkFiveUnitsAFrame()
    {
        var lines = Play("a\nd\nd\nx\n");
        // Splitting on spaces and commas puts the x value at index 1.
        Assert.Equal(new[] { "-5", "0", "5", "5" }, lines[..4].Select(l => l.Split(' ', ',')[1]));
    }

    [Fact]
    public void SpawnersDropOnFirstFrameThenEveryFourth()
    {
        var lines = Play("x\nx\nx\nx\nx\n");
        Assert.Contains("bombs 1, food 1,", lines[3]);
        Assert.Contains("bombs 2, food 2,", lines[4]);
    }

    [Fact]
    public void ThirdBombEndsTheGameAndFreezesIt()
    {
        var lines = Play("x\nbombe\nheartbeat\nbombe\nbombe\na\nx\nx\nx\n");
        Assert.Contains("hearts 2,", lines[2]);
        Assert.Equal("x 0, hearts 0, bombs 2, food 2, Food : 0, over True, win False", lines[8]);
    }

    [Fact]
    public void EachFoodCountsOnceAndTwentyWin()
    {
        var lines = Play(string.Concat(Enumerable.Repeat("x\nchicken\nchicken\nx\n", 20)) + "x\n");
        Assert.Contains("food 0, Food : 1,", lines[2]);
        Assert.EndsWith("Food : 20, over False, win True", lines[77]);
        // Index 77 is the first contact of the twentieth group and 80 the closing frame, so
        // equality means nothing changes after the win.
        Assert.Equal(lines[77], lines[80]);
    }
}
