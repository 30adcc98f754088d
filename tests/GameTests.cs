using System.Diagnostics;
using System.Linq;
using Xunit;

public class GameTests
{
    // What the built game prints for these input lines.
    static string Play(params string[] input)
    {
        var game = Process.Start(new ProcessStartInfo("dotnet", typeof(Game).Assembly.Location) { RedirectStandardInput = true, RedirectStandardOutput = true });
        game.StandardInput.WriteLine(string.Join("\n", input));
        game.StandardInput.Close();
        return game.StandardOutput.ReadToEnd();
    }

    // Each line: score, game over, then x y vx vy of the bird, the ground pieces and each column.
    [Theory]
    [InlineData("| 0.00 2.08 0.00 4.00 |", "click", "0.5", "click")] // flap
    [InlineData("score 0 over True | 0.00 0.00 0.00 0.00 | -0.12 -4.50 0.00 0.00 | 16.51 -4.50 0.00 0.00", "click", "hit")] // crash
    [InlineData("Scored\nscore 2 over False |", "3.1", "pass", "pass")] // score
    [InlineData(" | 24.25 -4.50 -3.00 0.00 |", "3")] // ground loop: -9 + 33.25
    [InlineData("score 0 over False | 0.00 0.00 0.00 0.00 | -0.06 -4.50 -3.00 0.00 |", "3.1", "pass", "hit", "click", "")] // restart
    public void Plays(string expected, params string[] input) => Assert.Contains(expected, Play(input));

    [Fact]
    public void Scrolling()
    {
        var lines = Play("3.1", "1", "hit", "1").Split('\n');
        Assert.Matches(@" \| 16\.76 \S+ -3\.00 0\.00$", lines[1]); // 1.08 s after its spawn at x 20
        Assert.Equal(lines[2], lines[3]);
    }

    [Fact]
    public void Spawning()
    {
        var lines = Play("2.98", "", "", "1.78", "1.3", "hit", "5").TrimEnd().Split('\n');
        Assert.Equal([4, 4, 5, 5, 6, 6, 6], lines.Select(l => l.Split(" | ").Length));
        Assert.Contains(" | 20.00 ", lines[2]);
        Assert.InRange(float.Parse(lines[2].Split(' ')[^3]), -1, 3.5f);
    }
}
