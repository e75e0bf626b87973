/*
 * Runs the built example program as a child process with semicolon-separated commands as input
 * lines and checks the state lines it prints.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Xunit;

public class JobTests
{
    private static string[] Run(string lines)
    {
        // Starts the assembly that holds PauseMenu under dotnet as the program being tested.
        var start = new ProcessStartInfo("dotnet", typeof(PauseMenu).Assembly.Location) { RedirectStandardInput = true, RedirectStandardOutput = true };
        using var game = Process.Start(start);
        game.StandardInput.WriteLine(lines.Replace(';', '\n'));
        // Closing input ends the program's read loop, so it exits and ReadToEnd returns.
        game.StandardInput.Close();
        return game.StandardOutput.ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Theory]
    [InlineData("pause;pause;resume", "timeScale=1 ads=1")]
    [InlineData("pause;resume;pause", "timeScale=0 ads=2")]
    [InlineData("MusicOff", "volume=0")]
    [InlineData("MusicOff;MusicOn", "volume=1")]
    [InlineData("Cars;pause;Restart", "level=CarSelect timeScale=1")]
    [InlineData("pause;Cars", "level=CarSelect timeScale=1")]
    [InlineData("pause;Menu", "level=MainMenu timeScale=1")]
    [InlineData("pause;MusicOff;Start", "timeScale=1 volume=1")]
    [InlineData("AdjustSpeed 45;frame 2", "stage=90")]
    [InlineData("LoadMain", "level=MainMenu")]
    [InlineData("PressRight;PressRight;PressRight", "car=0")]
    [InlineData("PressLeft", "car=2")]
    [InlineData("frame 1 M", "car=1")]
    [InlineData("PressRight;SelectCar", "level=MainMenu CarColor=1")]
    public void LinesLeaveState(string lines, string expected)
    {
        // Only the last state line, printed after every command has run, is checked, and each
        // expected field must equal a whole token.
        var state = Run(lines)[^1].Split(' ');
        foreach (var field in expected.Split(' '))
        {
            Assert.Contains(field, state);
        }
    }

    [Fact]
    public void StoreButtonsOpenFourStorePages()
    {
        // Takes the last field of each state line, which is the url one, so repeated URLs collapse
        // under Distinct.
        var urls = Run("LoadURL1;LoadURL2;LoadURL3;RateIt").Select(state => state.Split(' ')[^1]).Distinct();
        Assert.Equal(4, urls.Count(url => url.StartsWith("url=https://play.google.com/store/")));
    }
}
