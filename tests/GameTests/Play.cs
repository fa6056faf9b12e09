using System.Runtime.CompilerServices;
using System.Threading;
using Xunit;

// One player at a time: the engine's clock and Application.Quit belong to the scene last loaded.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game through the stand-in player, the way a user types it.
/// </summary>
static class Play
{
    /// <summary>
    /// A test waits on a pool thread while frames pass; the timers of the game's awaits fire on others,
    /// which must be free to keep the game's delays on time.
    /// </summary>
    [ModuleInitializer]
    internal static void FreeThreads() => ThreadPool.SetMinThreads(8, 8);

    /// <summary>
    /// The right verdict in cases 1 to 12.
    /// </summary>
    public static readonly string[] Right =
    {
        "Begnadigen", "Verurteilen", "Begnadigen", "Verurteilen", "Verurteilen", "Verurteilen",
        "Verurteilen", "Begnadigen", "Begnadigen", "Verurteilen", "Verurteilen", "Begnadigen",
    };

    public static string Wrong(int fall) => Right[fall - 1] == "Begnadigen" ? "Verurteilen" : "Begnadigen";

    /// <summary>
    /// Loads the scene and starts a run: case 1 is on screen.
    /// </summary>
    public static Player Run()
    {
        var player = Player.Load();
        player.Click("spielStarten");
        return player;
    }

    /// <summary>
    /// Gives a verdict and lets its one-second banner pass, so the next case is on screen.
    /// </summary>
    public static void Judge(this Player player, string verdict)
    {
        player.Click(verdict);
        player.Frames(1.2);
    }

    /// <summary>
    /// Gives the right verdicts until the given case is on screen.
    /// </summary>
    public static void GoTo(this Player player, int fall)
    {
        while (player.memory.aktuellerIndex < fall)
        {
            player.Judge(Right[player.memory.aktuellerIndex - 1]);
        }
    }
}
