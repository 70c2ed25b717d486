/*
 * Drives the tutorial through Host.Play on the Scene setup below, which stands in for the
 * start-screen objects, the tutorial script, the HUD and the tutorial ninja. Tests add triggers,
 * pickups and hazards to that scene, then check panels, time scale, score texts, vault and the
 * scene that the run ends on. One test plays twice on a shared data folder to check that tutorial
 * completion is saved and read back by Loading_L1.
 */
using Xunit;

// The tutorial, played from the host on a tutorial scene of its own.
public class TutorialTests
{
    // GameControl from the start screen, the tutorial's panels with TutSet, the HUD's player script that
    // TutSet marks (it also shows the coin texts), the tutorial ninja and what its Start looks up.
    const string Scene = @"
new GameControl GameControl
new Menu LevelManager
new Camera Camera
tag Camera MainCamera
new Tut TutorialScript TutSet
new Stars StarControl
new HUD ScoreManager
new Ninja Ninja_Script Animator AudioSource ParticleSystem
new Health HealthBar
new Score TutorialScoreManager
set Score.TutorialScoreManager.pointsPerSecond 5
new Sword SwordManager Animator
new Ninja_Player TutorialNinja TutorialMove TutorialAttack Animator AudioSource ParticleSystem BoxCollider2D
tag Ninja_Player Player
";

    [Fact]
    public void APlayerWalksThroughTheTutorial()
    {
        // Walks one path through the tutorial in order: move to the trigger, attack with the basic
        // wave, take the Attack Booster for the medium wave, break both rocks, collect coins, and
        // lose some to a minus coin. The vault reads 1751 after the pickups, and the coin text
        // after the minus coin reads 1651, which is 100 less.
        string output = Host.Play(Scene + @"
new TutMoveTrigger BoxCollider2D
new ""Attack Booster"" TutorialBooster Animator Rigidbody2D BoxCollider2D
tag ""Attack Booster"" Booster
new Rock TutorialAsteroid Animator Rigidbody2D PolygonCollider2D
tag Rock A_Small
new MedRock TutorialAsteroid Animator Rigidbody2D PolygonCollider2D
tag MedRock A_Med
new Coin BoxCollider2D
tag Coin Coin
new Diamond(Clone) BoxCollider2D
tag Diamond(Clone) Coin
new Minus_Coin(Clone) TutorialMinusCoin AudioSource Rigidbody2D ParticleSystem BoxCollider2D
tag Minus_Coin(Clone) Coin
run 0.5
print Ninja.Ninja_Script.inTut
print Rock.Transform.position
mouse 960 900
run 1
print Ninja_Player.Transform.position
touch Ninja_Player TutMoveTrigger
run 1
print Tut.TutorialScript.pausePanel1
print Score.TutorialScoreManager.scoreText
call Tut.TutorialScript.switchPause
key Mouse0
run 0.5
print LaserWave(Clone)
touch Ninja_Player ""Attack Booster""
run 1.1
key Mouse0
run 0.5
print LaserWaveMedium(Clone)
touch Rock Ninja_Player
touch MedRock Ninja_Player
run 0.1
print Rock.PolygonCollider2D.enabled
print MedRock.PolygonCollider2D.enabled
touch Ninja_Player Coin
touch Ninja_Player Diamond(Clone)
print plus250(Clone)
touch Ninja_Player Diamond(Clone)
touch Ninja_Player Diamond(Clone)
print GameControl.control.Vault
touch Ninja_Player Minus_Coin(Clone)
print Minus_Coin(Clone).AudioSource
run 0.1
print Score.TutorialScoreManager.coinScoreText
call Tut.TutorialScript.FinishTutorial
print GameControl.control.Tutorial
");

        Assert.DoesNotContain("Exception", output);
        Assert.Equal("True", Host.Printed(output, "Ninja.Ninja_Script.inTut"));
        Assert.Equal("(-1.50, 0.00, 0.00)", Host.Printed(output, "Rock.Transform.position"));
        Assert.Equal("(-6.50, 2.74, 0.00)", Host.Printed(output, "Ninja_Player.Transform.position"));
        Assert.Equal("pausePanel1 (active)", Host.Printed(output, "Tut.TutorialScript.pausePanel1"));
        Assert.Equal("SCORE: 8", Host.Printed(output, "Score.TutorialScoreManager.scoreText"));
        Assert.Equal("LaserWave(Clone) (active)", Host.Printed(output, "LaserWave(Clone)"));
        Assert.Equal("LaserWaveMedium(Clone) (active)", Host.Printed(output, "LaserWaveMedium(Clone)"));
        Assert.Equal("False", Host.Printed(output, "Rock.PolygonCollider2D.enabled"));
        // The upgraded tutorial sword breaks a medium asteroid.
        Assert.Equal("False", Host.Printed(output, "MedRock.PolygonCollider2D.enabled"));
        Assert.Equal("plus250(Clone) (active)", Host.Printed(output, "plus250(Clone)"));
        Assert.Equal("1751", Host.Printed(output, "GameControl.control.Vault"));
        Assert.Equal("Minus_Coin(Clone) stopped coinDrop", Host.Printed(output, "Minus_Coin(Clone).AudioSource"));
        Assert.Equal("1651", Host.Printed(output, "Score.TutorialScoreManager.coinScoreText"));
        Assert.Equal("True", Host.Printed(output, "GameControl.control.Tutorial"));
    }

    // Each trigger raises its own step; its panel shows and time stands still until switchPause, and
    // passing the same trigger again raises nothing.
    [Theory]
    [InlineData("TutMoveTrigger", 1)]
    [InlineData("TutAtkTrigger", 2)]
    [InlineData("TutUpgradeTrigger", 3)]
    [InlineData("TutLungeTrigger", 4)]
    [InlineData("TutFinishTrigger", 5)]
    [InlineData("TutStarTrigger", 6)]
    [InlineData("TutHitTrigger", 7)]
    [InlineData("TutLungeTrigger2", 8)]
    public void AStepHoldsTheGameUntilSwitchPause(string trigger, int step)
    {
        // Each step's trigger is touched twice, once before switchPause and once after. Score
        // reads "SCORE: 3" while the panel holds time at 0, and the second touch must leave
        // Pause{step} False, the panel closed and timeScale at 1.
        string output = Host.Play(Scene + $@"
new {trigger} BoxCollider2D
run 0.5
touch Ninja_Player {trigger}
run 1
print Tut.TutorialScript.pausePanel{step}
print Time.timeScale
print Score.TutorialScoreManager.scoreText
call Tut.TutorialScript.switchPause
touch Ninja_Player {trigger}
run 0.1
print GameControl.control.Pause{step}
print Tut.TutorialScript.pausePanel{step}
print Time.timeScale
");

        // The panel and timeScale are printed twice, so their first state is checked as whole
        // lines in the split output, and Host.Printed below is matched against the second state.
        string[] lines = output.Split('\n');
        Assert.Contains($"Tut.TutorialScript.pausePanel{step} = pausePanel{step} (active)", lines);
        Assert.Contains("Time.timeScale = 0", lines);
        Assert.Equal("SCORE: 3", Host.Printed(output, "Score.TutorialScoreManager.scoreText"));
        Assert.Equal("False", Host.Printed(output, $"GameControl.control.Pause{step}"));
        Assert.Equal($"pausePanel{step} (inactive)", Host.Printed(output, $"Tut.TutorialScript.pausePanel{step}"));
        Assert.Equal("1", Host.Printed(output, "Time.timeScale"));
    }

    [Fact]
    public void EscapeLeavesForTheStartScreenOnlyDuringAStep()
    {
        // The first Escape comes before any step has been raised, and Pause1 stays False
        // afterwards. Only the Escape pressed during the move step ends the output on the start
        // screen.
        string output = Host.Play(Scene + @"
new TutMoveTrigger BoxCollider2D
run 0.5
key Escape
run 0.5
print GameControl.control.Pause1
touch Ninja_Player TutMoveTrigger
run 0.1
key Escape
run 0.5
");

        Assert.Equal("False", Host.Printed(output, "GameControl.control.Pause1"));
        Assert.EndsWith("scene: Start Screen", output.TrimEnd());
    }

    // A mine kills only at one hit left. Dying reloads the tutorial until it is finished, then it ends
    // the run on the Lose Screen.
    [Theory]
    [InlineData("", "Tutorial")]
    [InlineData("call Tut.TutorialScript.FinishTutorial", "Lose Screen")]
    public void DyingInTheTutorial(string before, string scene)
    {
        // The first mine touch, at full health, leaves the ninja alive. Setting hitCount to 1
        // makes the second touch fatal, and the 3 s run gives the death time to change the scene.
        string output = Host.Play(Scene + $@"
new Mine BoxCollider2D
tag Mine Mine
run 0.5
{before}
touch Ninja_Player Mine
run 0.5
print TutorialNinja.isAlive
set Health.HealthBar.hitCount 1
touch Ninja_Player Mine
run 3
print TutorialNinja.isAlive
run 0.5
");

        // isAlive is printed twice, so the living state is matched as a whole line and the dead
        // state comes from Host.Printed.
        Assert.Contains("TutorialNinja.isAlive = True", output);
        Assert.Equal("False", Host.Printed(output, "TutorialNinja.isAlive"));
        Assert.EndsWith("scene: " + scene, output.TrimEnd());
    }

    // FinishTutorial is saved with the progress; on a later start Loading_L1 goes to the first level,
    // while an untutored player goes to the tutorial.
    [Theory]
    [InlineData("call Tut.TutorialScript.FinishTutorial", "01_Stationary Run")]
    [InlineData("", "Tutorial_Storymode")]
    public void LoadingL1SendsOnlyAFinishedTutorialToTheFirstLevel(string finish, string scene)
    {
        // Both plays use the same data folder, so whatever the first play saves is there when the
        // second one starts.
        string data = Host.NewDataFolder();
        Host.Play(Scene + finish + "\nrun 1\n", data);

        // The second play builds only GameControl and a Loading_L1 loader, so the scene it reaches
        // depends on the saved progress alone.
        string output = Host.Play(@"
new GameControl GameControl
new Loader Loading_L1
run 4
", data);

        Assert.EndsWith("scene: " + scene, output.TrimEnd());
    }
}
