/*
 * These tests start the built game as a separate dotnet process, write whole frames to it as text
 * lines, and check its per-frame output with string and regex assertions. Each test runs a fresh
 * process, so no scene state carries over between tests. InZone puts an "enter" frame and six
 * blank frames ahead of the given input.
 */
using System.Diagnostics;
using System.Text.RegularExpressions;
using Xunit;

public class GameTests
{
    static string Run(string frames)
    {
        var game = Process.Start(new ProcessStartInfo("dotnet", "Game.dll") { RedirectStandardInput = true, RedirectStandardOutput = true });
        game.StandardInput.Write(frames);
        // Closing input ends the game's read loop, so ReadToEnd returns after the last frame.
        game.StandardInput.Close();
        return game.StandardOutput.ReadToEnd();
    }

    static string InZone(string frames) => Run("enter\n\n\n\n\n\n\n" + frames);

    [Fact]
    public void EnemyTurnsToThePlayer() => Assert.Contains("t=1 rotation={X:0 Y:0.2389777 ", Run("\n\n"));

    [Fact]
    public void EnemyDrainsHealthDownToMinus8() => Assert.Matches("t=1 .*health=197(.*\n)*t=104 .*health=-8", Run(new string('\n', 208)));

    [Fact]
    public void EnemyHealsByOneUpTo199() => Assert.Matches("t=1 .*health=198.*\n.*\n.*health=197", Run("heal\nheal heal\n\nheal\n"));

    [Fact]
    public void LampAnswersOneRightClickOnce() => Assert.Single(Regex.Matches(Run("push\nenter\n\n\n\n\n\npush\n\n\n\n\n\nright" + new string('\n', 10)), "accept|Refused"));

    [Fact]
    public void LeftClickAsksNothingAndRightClicksGetBothAnswers()
    {
        Assert.DoesNotMatch("accept|Refused", InZone("left\n\n"));
        var output = InZone(new string('\n', 100).Replace("\n", "right\n"));
        Assert.Contains("accept", output);
        Assert.Contains("Refused", output);
    }

    [Fact]
    public void LampBlinksWhenThePlayerEnters() =>
        Assert.Equal("hit\nUnityEngine.Transform\non\noff\noff\non\non\noff\noff\n", Regex.Replace(InZone(""), ".*light=(o\\w+).*", "$1"));

    [Fact]
    public void LampGoesDarkWhenHit() => Assert.Matches("t=1 .*light=off", Run("\nlamp\n"));

    [Fact]
    public void BoxBreaksWhenHit() => Assert.Matches("t=1 .*box=gone", Run("\nbox\n"));
}
