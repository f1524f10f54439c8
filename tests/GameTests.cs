/*
 * Runs the game end to end: each test starts example.dll as its own process, writes a script of
 * commands to its standard input, and checks the whole printed output with a regular expression or
 * a substring. Game is the prefix that clicks from the menu into a match. End runs the clock out
 * with 10000 frames, clicks Continua and then sends a bare click so the next screen draws its GUI.
 * Tests share no state, since every Play call starts a fresh process.
 */
using System.Diagnostics;
using Xunit;

public class GameTests {
    const string Game = "click Gioca\nclick Inizia\n", End = "frames 10000\nclick Continua\nclick\n";

    static string Play(string commands) {
        // Starts the compiled program through the dotnet host, so example.dll must be found from
        // the test's working directory.
        var game = Process.Start(new ProcessStartInfo("dotnet", "example.dll") { RedirectStandardInput = true, RedirectStandardOutput = true });
        game.StandardInput.Write(commands);
        // Closing input makes Console.ReadLine return null, which ends the command loop, so the
        // process exits and ReadToEnd can return.
        game.StandardInput.Close();
        return game.StandardOutput.ReadToEnd();
    }

    [Fact]
    public void MenuButtonsMoveBetweenScreens() => Assert.Matches("^level Menu\nbutton Gioca\nbutton Regole\nbutton Classifica\nlevel Regole(?s).*Menu.*level Classifica.*Menu.*level SelectionTeam.*Menu.*level Game",
        Play("click Regole\nclick Indietro\nclick Classifica\nclick Indietro\nclick Gioca\nclick Indietro\nclick Gioca\nclick Inizia\n"));

    [Fact]
    public void TeamArrowsWrapRoundAndDressThePlayerCars() => Assert.Matches("(?s)Team 10\ntexture CarTextures9\n.*Team 1\n.*Team 2\ntexture CarTextures1\n.*mat shows newTexture1\nmaterial matAI shows newTextureAI\\d\n",
        Play("click Gioca\nclick <\nclick >\nclick >\nclick Inizia\n"));

    [Fact]
    public void ClockRunsTwoHalvesAndOnlyThenOffersContinua() {
        var shown = Play(Game + "click\nframes 5000\nclick Continua\nframes 4999\nclick Continua\nframes 1\nclick Continua\n");
        Assert.Matches("(?s)inzioTexture\n.*Fischio\n.*2° tempo 99\n.*Fischio\n.*2° tempo 0\nbutton Continua\n.*Riepilogo\n$", shown);
        // The digit after the first eAI in the output, plus one, gives the second team number, so
        // a texture ending in 3 expects Team 4.
        Assert.Contains($"Team 1 0 - 0 Team {shown[shown.IndexOf("eAI") + 3] - '0' + 1}\n", shown);
        // Splitting on a word yields one more piece than it has matches, so 4 means exactly three.
        Assert.Equal(4, shown.Split("Fischio").Length);
    }

    [Fact]
    public void TouchedCarIsAimedAndFlicked() => Assert.Matches("hidden\n.*shown\ntargetMouse at \\(-4, 0, 0\\).*shown\n.*hidden\n.* moving \\(6, 0, 0\\).*\n.* moving \\(0, 0, 0\\)",
        Play(Game + "touch 0 8 Began\nwhere targetMouse\ntouch -10 0 Began\nwhere objSelectionTarget\ntouch -4 0 Moved\nwhere targetMouse\ntouch -4 0 Ended\nwhere targetMouse\nwhere PlayerCar_B\nwhere PlayerCar_A\n"));

    [Fact]
    public void BumpingAnAICarIsAFoulUntilTheNextTouch() => Assert.Matches("(?s)imgFischietto\nlabel Fallo!\n[^!]*at \\(10, 0, 0\\)[^!]*$",
        Play(Game + "frames 9\nhit PlayerCar_A AI_Car_1\nclick\nwhere AI_Car_2\ntouch 0 8 Began\nclick\n"));

    [Fact]
    public void AICarsDriveTowardsTheBall() => Assert.Matches("\\(-1.78.*, 0, 0.89.*\n.*\\(-2, 0, 0\\).*\n.*\\(-1.78.*, 0, -0.89",
        Play(Game + "frames 10\nwhere AI_Car_1\nwhere AI_Car_2\nwhere AI_Car_3\n"));

    [Fact]
    public void GoalsAndOwnGoalsScoreAndRestartPlay() => Assert.Matches("(?s)Goal1\nsound audioSource0\nAI_Car_1 at \\(10, 0, -5\\)[^!]*Goal!\n[^!]*1 - 0[^!]*AutoGoal1\n.*Autogoal!\n.*1 - 1",
        Play(Game + "frames 9\nhit ball goal\nwhere AI_Car_1\nclick\nhit PlayerCar_A ball\nclick\nhit ball autogoal\nclick\n"));

    /// <summary>
    /// The anchors make the pattern cover the whole output, and [^!] lets no later line contain an
    /// exclamation mark after Traversa!.
    /// </summary>
    [Fact]
    public void CrossbarShowsWhileTheShotRuns() => Assert.Matches("^[^!]*Traversa!\n[^!]*gizmo \\(0, 0, 0\\)[^!]*hidden\n$",
        Play(Game + "hit PlayerCar_A ball\nhit ball traversa\nclick\nframes 1\nclick\nwhere startPositionBall\n"));

    [Fact]
    public void SummaryScoresTheMatchAndSavesIt() => Assert.Matches("(?s)fatti: 2\nGoal subiti: 1\nPassaggi: 2\nFalli: 1\nPunteggio: 70\n.*scale \\(0.7, 1, 1\\).*saved Team 1 70\nlevel Classifica\n$",
        Play(Game + "hit ball goal\nhit ball goal\nhit ball autogoal\nhit PlayerCar_A ball\nhit PlayerCar_A ball\nframes 1\nhit PlayerCar_A ball\nhit PlayerCar_A AI_Car_1\nhit PlayerCar_A AI_Car_1\n" + End + "frames 1\nwhere displayBar\nclick Salva\n"));

    [Fact]
    public void PlayingAgainStartsFresh() => Assert.Matches("(?s)1° tempo 199\n.*fatti: 0\nGoal subiti: 0\nPassaggi: 0\nFalli: 0\nPunteggio: 0\n",
        Play(Game + "hit ball goal\nhit PlayerCar_A ball\nhit PlayerCar_A AI_Car_1\n" + End + "click Gioca ancora\nframes 1\nclick\n" + End));
}
