/*
 * Tests the game by its text output: xUnit makes a new instance per test, so each starts from a
 * fresh Load, and Play holds fixed keys for some frames.
 */
using Xunit;

public class GameTests
{
    public GameTests() => Game.Load();

    static string Play(int frames, string keys = "")
    {
        // The pre-decrement leaves the last step to the return, so frames of 1 or less run exactly
        // one step.
        while (--frames > 0)
            Game.Step(keys);
        return Game.Step(keys);
    }

    [Fact]
    public void Steering()
    {
        Play(14, "aw");
        Assert.Equal("Player -2.5,3.5", Play(1, "ds"));
    }

    [Fact]
    public void Shooting()
    {
        Play(1, "f");
        Assert.Equal("Player 0,-3  zidan 0,6.75", Play(7));
        Assert.Equal("Player 0,-3", Play(1));
    }

    [Fact]
    public void ObstacleWaves() => Assert.Equal("Player 0,-3  me -1,5  me 1,5  me -1,7  me 1,7", Play(32));

    [Fact]
    public void ShootingAnObstacleDown()
    {
        Play(7);
        Play(2, "df");
        Assert.Equal("Player 1,-3  me -1,7", Play(7));
    }

    [Fact]
    public void Losing()
    {
        Play(2, "d");
        Assert.StartsWith("me -1,-2.125", Play(87));
    }
}
