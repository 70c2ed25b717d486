/*
 * Plays whole levels through the console host. Each test builds a scene script from text blocks,
 * runs it in a new host process with Host.Play, and reads back what the script's print lines
 * wrote. Player and Level turn the survival scene text into a level scene, and Results, Asteroids,
 * EndLine, BossParts, Dictater and GoldBars add objects and prefabs to it. P, All, F and Stars
 * turn the printed "PATH = value" lines into strings, arrays, numbers or star patterns. Tests that
 * hand one data folder to several Host.Play calls check what an earlier process saved, since every
 * call starts a fresh process that reads only that folder.
 */
using System.Globalization;
using Xunit;

// The level select, story levels 1-4, the boss levels 5 and 10 and bonus level 1, played
// from the host on level scenes built like the survival scene.
public class LevelTests
{
    // The survival scene without its spawners: GameControl, StarControl, the ninja, its slashes and HUD.
    static readonly string Player = Scenes.Survival.Substring(0, Scenes.Survival.IndexOf("new Spawner"));

    // A level scene: the level's set-up wakes and starts before the ninja, whose Start reads the
    // inLevel and bossLevel flags the set-up's Start gives it.
    static string Level(string setUp) => Player.Replace("new Ninja_Player ", setUp + "\nnew Ninja_Player ");

    /// <summary>
    /// The last value printed for path. Host.Printed uses Last with a predicate, so if no line
    /// starts with path and " = ", it throws InvalidOperationException and the test fails with that
    /// exception rather than with a wrong value.
    /// </summary>
    static string P(string output, string path) => Host.Printed(output, path);

    /// <summary>
    /// Every value printed for path, in output order, for a path printed before and after a step.
    /// For example, a False print then a True print give { "False", "True" }. Unlike P, it gives an
    /// empty array when nothing matches.
    /// </summary>
    static string[] All(string output, string path) =>
        output.Split('\n').Where(l => l.StartsWith(path + " = ")).Select(l => l.Substring(path.Length + 3).TrimEnd('\r')).ToArray();

    /// <summary>
    /// Parses with the invariant culture, so a printed "3750.5" reads as 3750.5 on a machine of any
    /// locale.
    /// </summary>
    static float F(string value) => float.Parse(value, CultureInfo.InvariantCulture);

    /// <summary>
    /// Keeps the first letter of each of the three star flags, so True, False, True give "TFT". It
    /// reads each flag's last print, so the script must print the flags, for example with
    /// PrintStars, at the point the test cares about.
    /// </summary>
    static string Stars(string output) => string.Concat(new[] { 1, 2, 3 }.Select(i => P(output, "StarControl.StarControl.starParameter_0" + i)[0]));

    /// <summary>
    /// The print lines that Stars reads. A test appends them where it wants the star flags as they
    /// stand at that moment of the run.
    /// </summary>
    const string PrintStars = @"
print StarControl.StarControl.starParameter_01
print StarControl.StarControl.starParameter_02
print StarControl.StarControl.starParameter_03
";

    // A results scene: the three star icons, the level's star counter and the "1 Star" .. "3 Star"
    // objects whose animation events pay the bonus on one text.
    static string Results(string level) => $@"
new Bonus Text
new Star1 Star_01 Animator
new Star2 Star_02 Animator
new Star3 Star_03 Animator
new Counter StarCounter_{level}
new ""1 Star"" StarBonus_{level} Animator AudioSource
new ""2 Star"" StarBonus_{level} Animator AudioSource
new ""3 Star"" StarBonus_{level} Animator AudioSource
set ""1 Star"".StarBonus_{level}.coinBonus @Bonus
set ""2 Star"".StarBonus_{level}.coinBonus @Bonus
set ""3 Star"".StarBonus_{level}.coinBonus @Bonus
run 0.1
";

    /// <summary>
    /// Small, medium and large asteroid prefabs for the spawners. All three carry the same Asteroid
    /// script and components and differ only in name and tag (A_Small, A_Med, A_Large).
    /// </summary>
    const string Asteroids = @"
prefab AsteroidSmall Asteroid Rigidbody2D Animator ParticleSystem AudioSource PolygonCollider2D
tag AsteroidSmall A_Small
prefab AsteroidMed Asteroid Rigidbody2D Animator ParticleSystem AudioSource PolygonCollider2D
tag AsteroidMed A_Med
prefab AsteroidLarge Asteroid Rigidbody2D Animator ParticleSystem AudioSource PolygonCollider2D
tag AsteroidLarge A_Large
";

    /// <summary>
    /// An end-line prefab with the EndLine script plus the given unlock script, tagged LevelEnd.
    /// Its name field is set to the results scene, and the level tests expect "scene: " followed by
    /// that name once the ninja touches a clone.
    /// </summary>
    static string EndLine(string results, string unlock) => $@"
prefab EndLine EndLine Rigidbody2D BoxCollider2D {unlock}
tag EndLine LevelEnd
set EndLine.EndLine.name ""{results}""
";

    [Fact]
    public void TheLevelSelectShowsUnlockedLevelsSavedStarsComicsAndBonusLevels()
    {
        // Flags are written straight into GameControl, and icons are built for levels 1, 3 and 4
        // but not 2. Level 1 shows unlocked with no level_01 flag set, while level 4, whose flag
        // is not set, stays locked with a button that is not interactable. Bonus 2 has no bonus_02
        // flag, so its button is off.
        string output = Host.Play(@"
new GameControl GameControl
set GameControl.control.level_02 true
set GameControl.control.level_03 true
set GameControl.control.level01_star01 true
set GameControl.control.level01_star03 true
set GameControl.control.level02_star02 true
set GameControl.control.bonus_01 true
new ""Level 1"" LevelIcon_S1
new ""Level 3"" LevelIcon_S1
new ""Level 4"" LevelIcon_S1
new Stars_L1 Stars_S1
new Stars_L2 Stars_S1
new Comics ComicsControl_S1
new ""Bonus 1"" LevelIcon_Bonus
new ""Bonus 2"" LevelIcon_Bonus
run 0.1
print ""Level 1.LevelIcon_S1.Level_01.sprite""
print ""Level 3.LevelIcon_S1.Level_03.sprite""
print ""Level 4.LevelIcon_S1.Level_04.sprite""
print ""Level 4.LevelIcon_S1.LevelButton_04.interactable""
print Stars_L1.Stars_S1.Stars_L1.sprite
print Stars_L2.Stars_S1.Stars_L2.sprite
print Comics.ComicsControl_S1.Comic_02.sprite
print Comics.ComicsControl_S1.Comic_03_Button.interactable
print Comics.ComicsControl_S1.Comic_04.sprite
print Comics.ComicsControl_S1.Comic_04_Text
print ""Bonus 1.LevelIcon_Bonus.Bonus_01.sprite""
print ""Bonus 2.LevelIcon_Bonus.BonusButton_02.interactable""
");
        Assert.Equal("level_01_Unlocked", P(output, "Level 1.LevelIcon_S1.Level_01.sprite"));
        Assert.Equal("level_03_Unlocked", P(output, "Level 3.LevelIcon_S1.Level_03.sprite"));
        Assert.Equal("level_locked", P(output, "Level 4.LevelIcon_S1.Level_04.sprite"));
        Assert.Equal("False", P(output, "Level 4.LevelIcon_S1.LevelButton_04.interactable"));
        // Stars 1 and 3 show two stars; star 2 without star 1 shows none.
        Assert.Equal("stars_02", P(output, "Stars_L1.Stars_S1.Stars_L1.sprite"));
        Assert.Equal("stars_00", P(output, "Stars_L2.Stars_S1.Stars_L2.sprite"));
        Assert.Equal("Unlocked", P(output, "Comics.ComicsControl_S1.Comic_02.sprite"));
        Assert.Equal("True", P(output, "Comics.ComicsControl_S1.Comic_03_Button.interactable"));
        Assert.Equal("Classified", P(output, "Comics.ComicsControl_S1.Comic_04.sprite"));
        // A GameObject prints as its name followed by (active) or (inactive), so this checks that
        // the locked comic's text object was switched off.
        Assert.Equal("Comic_04_Text (inactive)", P(output, "Comics.ComicsControl_S1.Comic_04_Text"));
        Assert.Equal("bonus_01_Unlocked", P(output, "Bonus 1.LevelIcon_Bonus.Bonus_01.sprite"));
        Assert.Equal("False", P(output, "Bonus 2.LevelIcon_Bonus.BonusButton_02.interactable"));
    }

    [Fact]
    public void Level1DronesAndPowerCoresFeedTheParsTheExitFrameEndsItAndTheResultsPayAndSaveTheStars()
    {
        // The laser node is looked for after 16 s. The ninja's attack is called directly, and 0.35
        // s passes before the touches use its LaserWave(Clone). The script makes the Coin-tagged
        // Plus_Coin(Clone) itself and touches it to the ninja. The "run 165" makes about 181.5 s
        // in all before the exit frame is touched, and "run 2" follows it before the Results block
        // builds the results objects.
        string output = Host.Play(Level("new Level Par2Set_L1\nnew ParTracker L1_ParTracker") + @"
new Spawner Level01_SR_SpawnController Level01_CoinSpawn
prefab DroneSmall Drone Rigidbody2D Animator PolygonCollider2D
tag DroneSmall A_Small
prefab LaserNode LaserNode Rigidbody2D BoxCollider2D
set Spawner.Level01_SR_SpawnController.spawnSmall @DroneSmall
set Spawner.Level01_SR_SpawnController.laserNodes @LaserNode
prefab ExitFrame StationFrame EndLine L1_LevelUnlock Rigidbody2D BoxCollider2D
tag ExitFrame LevelEnd
set ExitFrame.EndLine.name ""01_Win Screen""
set Spawner.Level01_SR_SpawnController.stationExitFrame @ExitFrame
prefab CoinGroup CoinGroup Rigidbody2D
prefab ""Shield Booster"" Booster Rigidbody2D Animator CircleCollider2D
tag ""Shield Booster"" Booster
set Spawner.Level01_CoinSpawn.laserCoinGroup @CoinGroup
set Spawner.Level01_CoinSpawn.boosterSpawn @""Shield Booster""
new PowerCore PowerCore Rigidbody2D Animator AudioSource BoxCollider2D
tag PowerCore Coin
new Frame StationFrame Rigidbody2D BoxCollider2D
new SpawnTrigger BoxCollider2D
tag SpawnTrigger spawnTrigger
run 16
print LaserNode(Clone)
call Ninja_Player.Ninja_Attack.Attack
run 0.35
print GameControl.control.Score
touch DroneSmall(Clone) LaserWave(Clone)
print GameControl.control.Score
touch PowerCore Ninja_Player
new Plus_Coin(Clone) BoxCollider2D
tag Plus_Coin(Clone) Coin
touch Ninja_Player Plus_Coin(Clone)
print MissionHandler.MissionHandler.shootingStarHitTrackerM1
run 0.1
print ParTracker.L1_ParTracker.par2Tracker
run 165
touch Frame SpawnTrigger
touch ExitFrame(Clone) Ninja_Player
" + PrintStars + @"
print GameControl.control.level_02
run 2
" + Results("L1") + @"
call ""1 Star"".StarBonus_L1.StarBonus_01
call ""2 Star"".StarBonus_L1.StarBonus_02
print Bonus.Text
print GameControl.control.Vault
print GameControl.control.level01_star02
");
        // Checks that the spawner made a laser node clone within the first 16 s and that the clone
        // is active.
        Assert.Equal("LaserNode(Clone) (active)", P(output, "LaserNode(Clone)"));
        string[] score = All(output, "GameControl.control.Score");
        // Score is printed once before and once after the laser wave touches the small drone, so
        // the difference of 5 is what one drone pays here.
        Assert.Equal(5, F(score[1]) - F(score[0]));
        // A level's shooting stars feed no survival mission.
        Assert.Equal("0", P(output, "MissionHandler.MissionHandler.shootingStarHitTrackerM1"));
        Assert.Equal("2", P(output, "ParTracker.L1_ParTracker.par2Tracker"));
        // No laser node touched and no hit taken: stars 1 and 3 of 3; 2 of the 50 drones and cores.
        Assert.Equal("TFT", Stars(output));
        Assert.Equal("True", P(output, "GameControl.control.level_02"));
        Assert.Contains("scene: 01_Win Screen", output);
        // Stars 1 and 2 are paid by calling their animation-event methods directly, and together
        // they give 1500.
        Assert.Equal("BONUS: 1500", P(output, "Bonus.Text"));
        // The shooting star's 500 and the bonus.
        Assert.Equal("2000", P(output, "GameControl.control.Vault"));
        Assert.Equal("True", P(output, "GameControl.control.level01_star02"));
        // Host.Play appends standard error to standard output, so the word Exception written to
        // either stream fails the test.
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void Level2AsteroidsBombsAndTheGreenHornetRunUntilTheEndLineAfterFiveMinutes()
    {
        // Stars 1 and 3 are saved before the run for the pause-menu check. The large asteroid and
        // bomb clones are looked for after 185 s, and the end line is touched after another 120.45
        // s, about 305.45 s in all.
        string output = Host.Play(Level("new Level L2_Par2Set\nnew ParTracker L2_ParTracker") + Asteroids
            + EndLine("02_Win Screen", "L2_LevelUnlock") + @"
new Spawner L2_SpawnController
prefab GreenHornet Hornet Rigidbody2D Animator BoxCollider2D
tag GreenHornet G_Hornet
prefab Bomb BeltBomb Rigidbody2D Animator AudioSource BoxCollider2D
tag Bomb Bomb
set Spawner.L2_SpawnController.spawnSmall @AsteroidSmall
set Spawner.L2_SpawnController.spawnMedium @AsteroidMed
set Spawner.L2_SpawnController.spawnLarge @AsteroidLarge
set Spawner.L2_SpawnController.greenHornet @GreenHornet
set Spawner.L2_SpawnController.bomb @Bomb
set Spawner.L2_SpawnController.endLine @EndLine
set GameControl.control.level02_star01 true
set GameControl.control.level02_star03 true
run 185
print ParTracker.L2_ParTracker.pauseStars.sprite
print AsteroidLarge(Clone)
print Bomb(Clone)
call Ninja_Player.Ninja_Attack.Attack
run 0.35
touch GreenHornet(Clone) LaserWave(Clone)
run 0.1
print ParTracker.L2_ParTracker.par2Tracker
run 120
touch EndLine(Clone) Ninja_Player
print StarControl.StarControl.parameter1Tracker
" + PrintStars + @"
print GameControl.control.level_03
run 2
");
        // The pause menu shows the two stars saved before.
        Assert.Equal("star_02", P(output, "ParTracker.L2_ParTracker.pauseStars.sprite"));
        Assert.Equal("AsteroidLarge(Clone) (active)", P(output, "AsteroidLarge(Clone)"));
        Assert.Equal("Bomb(Clone) (active)", P(output, "Bomb(Clone)"));
        // A single green hornet touched by the laser wave leaves par2Tracker at 1.
        Assert.Equal("1", P(output, "ParTracker.L2_ParTracker.par2Tracker"));
        // A score of 3750 and one green hornet, with the health bar full.
        Assert.True(F(P(output, "StarControl.StarControl.parameter1Tracker")) >= 3750);
        Assert.Equal("TTT", Stars(output));
        Assert.Equal("True", P(output, "GameControl.control.level_03"));
        Assert.Contains("scene: 02_Win Screen", output);
    }

    [Fact]
    public void Level3CountsLargeAsteroidsAndCometsAndMassiveThreatsComeAtTheirOwnRate()
    {
        // This is the only level script that sets A_Booster, and its attack clone is touched as
        // LaserWaveLarge(Clone) rather than LaserWave(Clone). The meteor and red bomb are looked
        // for after 30 s. The massive threat is looked for at 30 + 0.35 + 0.1 + 156.8 = 187.25 s.
        string output = Host.Play(Level("new Level L3_Par2Set\nnew ParTracker L3_ParTracker") + Asteroids
            + EndLine("03_Win Screen", "L3_LevelUnlock") + @"
new Spawner L3_SpawnController
prefab Meteor Meteor Rigidbody2D BoxCollider2D
prefab RedBomb BeltBomb Rigidbody2D Animator AudioSource BoxCollider2D
tag RedBomb Bomb
prefab Comet Comet Rigidbody2D Animator AudioSource PolygonCollider2D
tag Comet C_Small
prefab Hornet Hornet Rigidbody2D Animator BoxCollider2D
tag Hornet Hornet
prefab Massive Asteroid_MassiveThreat Rigidbody2D Animator BoxCollider2D
tag Massive Solid
set Spawner.L3_SpawnController.spawnSmall @AsteroidSmall
set Spawner.L3_SpawnController.spawnMedium @AsteroidMed
set Spawner.L3_SpawnController.spawnLarge @AsteroidLarge
set Spawner.L3_SpawnController.spawnMeteor @Meteor
set Spawner.L3_SpawnController.spawnRedBomb @RedBomb
set Spawner.L3_SpawnController.spawnCometLarge @Comet
set Spawner.L3_SpawnController.spawnCometMassive @Comet
set Spawner.L3_SpawnController.spawnHornet @Hornet
set Spawner.L3_SpawnController.spawnMassiveThreat @Massive
set Spawner.L3_SpawnController.endLine @EndLine
set GameControl.control.A_Booster true
run 30
print Meteor(Clone)
print RedBomb(Clone)
call Ninja_Player.Ninja_Attack.Attack
run 0.35
touch AsteroidLarge(Clone) LaserWaveLarge(Clone)
touch Hornet(Clone) LaserWaveLarge(Clone)
touch Comet(Clone) LaserWaveLarge(Clone)
run 0.1
print ParTracker.L3_ParTracker.par1Tracker
print ParTracker.L3_ParTracker.par2Tracker
run 156.8
print Massive(Clone)
run 120
touch EndLine(Clone) Ninja_Player
" + PrintStars + @"
print GameControl.control.level_04
run 2
");
        Assert.Equal("Meteor(Clone) (active)", P(output, "Meteor(Clone)"));
        Assert.Equal("RedBomb(Clone) (active)", P(output, "RedBomb(Clone)"));
        // Read 0.1 s after the large asteroid, the hornet and the comet each touched the large
        // laser wave.
        Assert.Equal("1", P(output, "ParTracker.L3_ParTracker.par1Tracker"));
        Assert.Equal("-1", P(output, "ParTracker.L3_ParTracker.par2Tracker"));
        // From three minutes on, a massive threat waits spawnRateMassive (about 5.9 s), not the large
        // asteroids' rate (about 7.7 s): the first is out by 187.2 s.
        Assert.Equal("Massive(Clone) (active)", P(output, "Massive(Clone)"));
        // One large asteroid of 25 and a comet broken: no par met, the health bar full.
        Assert.Equal("FFT", Stars(output));
        Assert.Equal("True", P(output, "GameControl.control.level_04"));
        Assert.Contains("scene: 03_Win Screen", output);
    }

    // Level 4 has no spawner of its own: the survival spawners play it, and its end line waits in the
    // scene far to the right and moves in by itself.
    [Fact]
    public void Level4PauseMenuShowsTheShieldParAndTheScoreUntilTheEndLineArrives()
    {
        // The level set-up and par tracker go in before the ninja of the full survival scene. The
        // EndLine is a scene object placed at x 1200, not a spawned prefab. S_Booster is set
        // before the run. The score and trackers are printed after 5 s, and the end line's
        // position after another 295 s.
        string output = Host.Play(Scenes.Survival.Replace("new Ninja_Player ", "new Level L4_Par2Set\nnew ParTracker L4_ParTracker\nnew Ninja_Player ") + @"
new EndLine EndLine Rigidbody2D BoxCollider2D L4_LevelUnlock
tag EndLine LevelEnd
set EndLine.EndLine.name ""04_Win Screen""
set EndLine.Transform.position 1200 6 0
set GameControl.control.S_Booster true
run 5
print GameControl.control.Score
print ParTracker.L4_ParTracker.par1Tracker
print ParTracker.L4_ParTracker.par2Tracker
run 295
print EndLine.Transform.position
touch EndLine Ninja_Player
" + PrintStars + @"
print GameControl.control.level_05
run 2
");
        // The shield booster costs the no-shield par; the score par counts the rounded score.
        Assert.Equal("-1", P(output, "ParTracker.L4_ParTracker.par1Tracker"));
        // Math.Round on the printed score rounds halves to the even integer (12.5 gives 12), and
        // the result is compared as invariant-culture text with the printed par2Tracker.
        Assert.Equal(Math.Round(F(P(output, "GameControl.control.Score"))).ToString(CultureInfo.InvariantCulture), P(output, "ParTracker.L4_ParTracker.par2Tracker"));
        // The end line went from x 1200 to 0.12 in 300 s of run, close to 4 units a second, while
        // y and z kept the values set in the script.
        Assert.Equal("(0.12, 6.00, 0.00)", P(output, "EndLine.Transform.position"));
        Assert.Equal("FFT", Stars(output));
        Assert.Equal("True", P(output, "GameControl.control.level_05"));
        Assert.Contains("scene: 04_Win Screen", output);
    }

    [Theory]
    [InlineData(false, false, false, "FFF")]
    [InlineData(false, true, false, "TFF")]
    [InlineData(true, false, true, "TTF")]
    [InlineData(true, true, true, "TTT")]
    public void TheResultsLightOneStarPerParMetFromTheLeft(bool par1, bool par2, bool par3, string stars)
    {
        // The flags are set only after the first 0.1 s has run, and then the results scene is
        // built for level 2. Pars met as (true, false, true) light stars 1 and 2 and give "TTF",
        // and (false, true, false) gives "TFF", so the count of pars met decides how many stars
        // light, starting from the left.
        string output = Host.Play($@"
new GameControl GameControl
new StarControl StarControl
run 0.1
set StarControl.StarControl.starParameter_01 {par1}
set StarControl.StarControl.starParameter_02 {par2}
set StarControl.StarControl.starParameter_03 {par3}
" + Results("L2") + @"
print Counter.StarCounter_L2.starCompleted_01
print Counter.StarCounter_L2.starCompleted_02
print Counter.StarCounter_L2.starCompleted_03
");
        // Takes the first letter of each of the three starCompleted flags, as Stars does for
        // StarControl.
        Assert.Equal(stars, string.Concat(new[] { 1, 2, 3 }.Select(i => P(output, "Counter.StarCounter_L2.starCompleted_0" + i)[0])));
    }

    [Theory]
    [InlineData(false, "3000")]
    [InlineData(true, "1000")]
    public void ThreeStarsPayTheFirstTimeBonusOnceThenTheRepeatBonusAndAreSaved(bool earnedBefore, string bonus)
    {
        // One data folder is shared by two processes. The first plays the results and runs 1 s
        // more. The second starts fresh and only shows the level 3 stars on the level select, so
        // stars_03 there must come from what the first process saved.
        string data = Host.NewDataFolder();
        string output = Host.Play($@"
new GameControl GameControl
new StarControl StarControl
set GameControl.control.level03_star01 {earnedBefore}
set GameControl.control.level03_star02 {earnedBefore}
set GameControl.control.level03_star03 {earnedBefore}
run 0.1
set StarControl.StarControl.starParameter_01 true
set StarControl.StarControl.starParameter_02 true
set StarControl.StarControl.starParameter_03 true
" + Results("L3") + @"
call ""1 Star"".StarBonus_L3.StarBonus_01
call ""2 Star"".StarBonus_L3.StarBonus_02
call ""3 Star"".StarBonus_L3.StarBonus_03
print Bonus.Text
run 1
", data);
        string again = Host.Play("new GameControl GameControl\nnew Stars_L3 Stars_S1\nrun 0.1\nprint Stars_L3.Stars_S1.Stars_L3.sprite\n", data);
        // With no level 3 stars saved before, the three stars pay 3000. With all three already
        // saved, they pay 1000.
        Assert.Equal("BONUS: " + bonus, P(output, "Bonus.Text"));
        Assert.Equal("stars_03", P(again, "Stars_L3.Stars_S1.Stars_L3.sprite"));
    }

    [Fact]
    public void Level4ResultsPayItsStarsKeepThemForTheLevelSelectAndThenPayTheRepeatBonus()
    {
        string data = Host.NewDataFolder();
        // The level 4 results with pars 1 and 3 met. The same script is played twice against one
        // folder, with a level-select process in between.
        string win = @"
new GameControl GameControl
new StarControl StarControl
run 0.1
set StarControl.StarControl.starParameter_01 true
set StarControl.StarControl.starParameter_03 true
" + Results("L4") + @"
print Star3.Animator
call ""1 Star"".StarBonus_L4.StarBonus_01
call ""2 Star"".StarBonus_L4.StarBonus_02
print Bonus.Text
run 1
";
        string first = Host.Play(win, data);
        string select = Host.Play("new GameControl GameControl\nnew Stars_L4 Stars_S1\nrun 0.1\nprint Stars_L4.Stars_S1.Stars_L4.sprite\n", data);
        string again = Host.Play(win, data);
        // An Animator prints its name and each parameter set on it, so the third star's animator
        // had its enabled parameter set to False: two pars met light only two stars.
        Assert.Equal("Star3 enabled=False", P(first, "Star3.Animator"));
        // The first play pays 1500 for two stars, the level select then shows stars_02 from the
        // saved flags, and the replay of the same stars pays only 500.
        Assert.Equal("BONUS: 1500", P(first, "Bonus.Text"));
        Assert.Equal("stars_02", P(select, "Stars_L4.Stars_S1.Stars_L4.sprite"));
        Assert.Equal("BONUS: 500", P(again, "Bonus.Text"));
    }

    [Theory]
    [InlineData("L1_LevelUnlock", "level_02")]
    [InlineData("L2_LevelUnlock", "level_03")]
    [InlineData("L3_LevelUnlock", "level_04")]
    [InlineData("L4_LevelUnlock", "level_05")]
    [InlineData("L5_LevelUnlock", "level_06")]
    public void OnlyTheNinjaReachingTheUnlockOpensTheNextLevel(string unlock, string next)
    {
        // The unlock object needs only a collider. An asteroid touching it must leave the next
        // level locked, and the ninja touching it must open it, so the two prints read False then
        // True.
        string output = Host.Play($@"
new GameControl GameControl
new Unlock {unlock} BoxCollider2D
new Ninja_Player BoxCollider2D
new Asteroid BoxCollider2D
touch Unlock Asteroid
print GameControl.control.{next}
touch Unlock Ninja_Player
print GameControl.control.{next}
");
        Assert.Equal(new[] { "False", "True" }, All(output, "GameControl.control." + next));
    }

    // The boss level's parts: music, the level and boss UI, the boss booster status, the boss's
    // health bar, and the boss attacks the ninja fires.
    const string BossParts = @"
new SSUI SpriteRenderer
set Ninja_Player.Ninja_Attack.superSlashUI @SSUI
prefab MM_Group MicroMissile Rigidbody2D BoxCollider2D
prefab SuperSlash Rigidbody2D BoxCollider2D
prefab BossLaser Rigidbody2D BoxCollider2D
set Ninja_Player.Ninja_Attack.microMissile @MM_Group
set Ninja_Player.Ninja_Attack.superSlash @SuperSlash
set Ninja_Player.Ninja_Attack.BossLaser @BossLaser
new Music AudioBoss AudioSource
set Music.AudioSource.clip ""levelTheme""
new LevelUI LevelProgUI CanvasGroup
new BossUI BossUI CanvasGroup
set BossUI.CanvasGroup.alpha 0
new BBHandler BossBoosterHandler Image
set BBHandler.BossBoosterHandler.BB_Status @BBHandler
new BurstPoint
new BossTrigger BoxCollider2D
";

    /// <summary>
    /// The first boss: its health bar, the Dictater placed at x 30, y 5.5 with the burst point, and
    /// a fry cannon whose frenchFry field holds the Fry prefab. FryTrigger is a bare collider for
    /// the cannon to touch.
    /// </summary>
    const string Dictater = @"
new BossHealth Dictater_HealthBar
new Dictater Dictater Rigidbody2D Animator AudioSource PolygonCollider2D
tag Dictater Boss
set Dictater.Transform.position 30 5.5 0
set Dictater.Dictater.burstPoints @BurstPoint
new FryCannon Fry_Cannon Rigidbody2D Animator BoxCollider2D
prefab Fry FrenchFry Rigidbody2D Animator BoxCollider2D
set FryCannon.Fry_Cannon.frenchFry @Fry
new FryTrigger BoxCollider2D
";

    [Fact]
    public void TheDictaterEntersToTheBossThemeTakesTheHitsAndItsDeathLoadsTheWinScreenThatPaysItsStars()
    {
        // The timeline is a UFO at 10 s, the music volume at 40.5 s, the boss-fight flag, music
        // and boss UI at 46.5 s, and the volume again and the boosters at about 64.95 s. The
        // repeated block adds eight pairs of "run 0.15" and a missile touch after the first hits.
        // The "run 14" comes before the Results block is built.
        string output = Host.Play(Level("new Level L5_Par2Set\nnew ParTracker L5_ParTracker") + BossParts + Dictater + Asteroids + @"
new Spawner L5_SpawnController
prefab UFO UFO Rigidbody2D Animator AudioSource PolygonCollider2D
tag UFO UFO_Small
prefab GreaseGun Grease_Gun Rigidbody2D Animator BoxCollider2D
prefab BossBooster_Missile BossBooster Rigidbody2D Animator CircleCollider2D
tag BossBooster_Missile Booster
set Spawner.L5_SpawnController.spawnSmall @AsteroidSmall
set Spawner.L5_SpawnController.spawnMedium @AsteroidMed
set Spawner.L5_SpawnController.spawnLarge @AsteroidLarge
set Spawner.L5_SpawnController.spawnUFO @UFO
set Spawner.L5_SpawnController.spawnGrease @GreaseGun
set Spawner.L5_SpawnController.spawnBBoosters @BossBooster_Missile
run 10
print UFO(Clone)
run 30.5
print Music.AudioSource.volume
run 6
print Ninja_Player.Ninja_Script.bossFightActive
print Music.AudioSource
print BossUI.CanvasGroup.alpha
touch Dictater BossTrigger
touch FryCannon FryTrigger
call Ninja_Player.Ninja_Attack.Attack
run 0.35
touch Fry(Clone) LaserWave(Clone)
run 0.1
print ParTracker.L5_ParTracker.parTracker
run 18
print Music.AudioSource.volume
print BossBooster_Missile(Clone)
print GreaseGun(Clone)
new SuperSlash BoxCollider2D
touch Dictater SuperSlash
new BossLaser BoxCollider2D
run 0.15
touch Dictater BossLaser
new MM_Group BoxCollider2D
run 0.15
touch Dictater MM_Group
print BossHealth.Dictater_HealthBar.currentHealth
" + string.Concat(Enumerable.Repeat("run 0.15\ntouch Dictater MM_Group\n", 8)) + @"
print Dictater.Dictater.isDead
run 14
" + Results("L5") + @"
call ""1 Star"".StarBonus_L5.StarBonus_01
call ""2 Star"".StarBonus_L5.StarBonus_02
print Bonus.Text
print GameControl.control.level05_star01
");
        Assert.Equal("UFO(Clone) (active)", P(output, "UFO(Clone)"));
        // The level music is at volume 0 at 40.5 s and back at 1 at about 64.95 s.
        Assert.Equal(new[] { "0", "1" }, All(output, "Music.AudioSource.volume"));
        Assert.Equal("True", P(output, "Ninja_Player.Ninja_Script.bossFightActive"));
        // An AudioSource prints its name, then playing or stopped, then the clip last given to
        // Play or PlayOneShot. Playing here means Play ran with a clip set, and the clip is
        // bossSoundtrack although the script set only levelTheme.
        Assert.Equal("Music playing bossSoundtrack", P(output, "Music.AudioSource"));
        Assert.Equal("1", P(output, "ParTracker.L5_ParTracker.parTracker"));
        Assert.Equal("BossBooster_Missile(Clone) (active)", P(output, "BossBooster_Missile(Clone)"));
        Assert.Equal("GreaseGun(Clone) (active)", P(output, "GreaseGun(Clone)"));
        // Read after one super slash, one boss laser and one missile group. The eight further
        // groups, 0.15 s apart, then leave isDead True.
        Assert.Equal("86", P(output, "BossHealth.Dictater_HealthBar.currentHealth"));
        Assert.Equal("True", P(output, "Dictater.Dictater.isDead"));
        Assert.Contains("scene: 05_Win Screen", output);
        Assert.Equal("BONUS: 3000", P(output, "Bonus.Text"));
        Assert.Equal("True", P(output, "GameControl.control.level05_star01"));
        Assert.DoesNotContain("Exception", output);
    }

    [Theory]
    [InlineData(false, "TTT")]
    [InlineData(true, "TFF")]
    public void TheDictaterDiesOnlyBelowNineHealthAndItsStarsAskForAFullHealthBarAndAHundredFries(bool hurt, string stars)
    {
        // Boss health is set to 20 after the first 0.1 s. One missile group alone leaves the boss
        // alive, and the super slash 0.15 s later kills it. The hurt case both sets
        // parameter2Tracker to 99 instead of 100 and touches the ninja with a Mine, and gives
        // "TFF" where the unhurt case gives "TTT". After 13.5 s more the win screen has loaded.
        string output = Host.Play(Level("new Level L5_Par2Set") + BossParts + Dictater + @"
new GreaseGun Grease_Gun Rigidbody2D Animator BoxCollider2D
new Mine BoxCollider2D
tag Mine Mine
new SuperSlash BoxCollider2D
new MM_Group BoxCollider2D
run 0.1
set BossHealth.Dictater_HealthBar.currentHealth 20
set StarControl.StarControl.parameter2Tracker " + (hurt ? 99 : 100) + @"
" + (hurt ? "touch Ninja_Player Mine" : "") + @"
touch Dictater MM_Group
print Dictater.Dictater.isDead
run 0.15
touch Dictater SuperSlash
print Dictater.Dictater.isDead
run 13.5
" + PrintStars);
        Assert.Equal(new[] { "False", "True" }, All(output, "Dictater.Dictater.isDead"));
        Assert.Equal(stars, Stars(output));
        Assert.Contains("scene: 05_Win Screen", output);
    }

    [Fact]
    public void TheBrotherShipFiresItsLasersDropsMinesEjectsPowerCoresAndItsDeathLoadsItsWinScreen()
    {
        // The mine clone and the boss music are checked after 46 s. The two cannons' beams are
        // checked 2.1 s after FireLaser and ChargeBeam are called directly, and EMP right after
        // EMPulse. The loop then touches the boss with a missile group every 1.1 s, fifteen times.
        string output = Host.Play(Level("new Level L10_ParSet\nnew ParTracker L10_ParTracker") + BossParts + Asteroids + @"
new BossHealth BrotherShip_HealthBar
new Cannon1 BS_LaserCannon ParticleSystem
new Cannon2 BS_LaserCannon2 ParticleSystem
new BrotherShip BrotherShip Rigidbody2D Animator AudioSource PolygonCollider2D
tag BrotherShip Boss
set BrotherShip.Transform.position 30 6 0
set BrotherShip.BrotherShip.burstPoints @BurstPoint
prefab Mine Contact_Mine Rigidbody2D Animator AudioSource CircleCollider2D
tag Mine Mine
prefab Core PowerCore Rigidbody2D Animator AudioSource BoxCollider2D
tag Core Coin
set BrotherShip.BrotherShip.antiPersonnelMine @Mine
set BrotherShip.BrotherShip.ejectedPowercore @Core
new Spawner L10_SpawnController
prefab UFO UFO Rigidbody2D Animator AudioSource PolygonCollider2D
tag UFO UFO_Small
set Spawner.L10_SpawnController.spawnSmall @AsteroidSmall
set Spawner.L10_SpawnController.spawnMedium @AsteroidMed
set Spawner.L10_SpawnController.spawnLarge @AsteroidLarge
set Spawner.L10_SpawnController.spawnUFO @UFO
prefab BossBooster_Slash BossBooster Rigidbody2D Animator CircleCollider2D
tag BossBooster_Slash Booster
set Spawner.L10_SpawnController.spawnBBoosters @BossBooster_Slash
run 46
print Mine(Clone)
print Music.AudioSource
touch BrotherShip BossTrigger
call BrotherShip.BrotherShip.FireLaser
call BrotherShip.BrotherShip.ChargeBeam
run 2.1
print Cannon1.BS_LaserCannon.laserBeam
print Cannon2.BS_LaserCannon2.laserBeam
call BrotherShip.BrotherShip.EMPulse
print BrotherShip.BrotherShip.EMP
new MM_Group BoxCollider2D
" + string.Concat(Enumerable.Range(1, 15).Select(i => "run 1.1\ntouch BrotherShip MM_Group\n" + (i % 3 == 1 && i > 1 ? "touch Core(Clone) Ninja_Player\n" : ""))) + @"
run 3
touch Core(Clone) Ninja_Player
run 0.1
print BossHealth.BrotherShip_HealthBar.currentHealth
print ParTracker.L10_ParTracker.parTracker
run 11
" + PrintStars + Results("L10") + @"
call ""1 Star"".StarBonus_L10.StarBonus_01
call ""2 Star"".StarBonus_L10.StarBonus_02
call ""3 Star"".StarBonus_L10.StarBonus_03
print Bonus.Text
print GameControl.control.level10_star03
");
        Assert.Equal("Mine(Clone) (active)", P(output, "Mine(Clone)"));
        Assert.Equal("Music playing bossSoundtrack", P(output, "Music.AudioSource"));
        Assert.Equal("laserBeam (active)", P(output, "Cannon1.BS_LaserCannon.laserBeam"));
        Assert.Equal("laserBeam (active)", P(output, "Cannon2.BS_LaserCannon2.laserBeam"));
        Assert.Equal("EMP (active)", P(output, "BrotherShip.BrotherShip.EMP"));
        // Fifteen missile-group touches, 1.1 s apart, bring the BrotherShip's health bar to 0.
        Assert.Equal("0", P(output, "BossHealth.BrotherShip_HealthBar.currentHealth"));
        // The loop adds a power-core touch after the missile touches where i is 4, 7, 10 and 13 (i
        // % 3 == 1 and i > 1), and one more comes after the loop: five cores, hence 5.
        Assert.Equal("5", P(output, "ParTracker.L10_ParTracker.parTracker"));
        Assert.Equal("TTT", Stars(output));
        Assert.Contains("scene: 10_Win Screen", output);
        Assert.Equal("BONUS: 10000", P(output, "Bonus.Text"));
        Assert.Equal("True", P(output, "GameControl.control.level10_star03"));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void BossBoostersOfOneKindStackToThreeAnotherKindStartsOverAndTheReadyAttackFires()
    {
        // One scene object per booster kind, Slash, Laser and Missile, each a BossBooster tagged
        // Booster. The script touches the same object again for every pickup.
        string boosters = string.Concat(new[] { "Slash", "Laser", "Missile" }.Select(k =>
            $"new BossBooster_{k} BossBooster Rigidbody2D Animator CircleCollider2D\ntag BossBooster_{k} Booster\n"));
        string output = Host.Play(Level("new Level L5_Par2Set") + BossParts + boosters + @"
run 0.1
touch Ninja_Player BossBooster_Slash
run 0.2
touch Ninja_Player BossBooster_Slash
run 0.2
touch Ninja_Player BossBooster_Laser
print Ninja_Player.Ninja_Script.BB_SlashCount
print BBHandler.Image.sprite
run 0.2
touch Ninja_Player BossBooster_Laser
run 0.2
touch Ninja_Player BossBooster_Laser
print Ninja_Player.Ninja_Script.BB_Laser
print BBHandler.Image.sprite
run 0.2
touch Ninja_Player BossBooster_Missile
print Ninja_Player.Ninja_Script.BB_MissileCount
call Ninja_Player.Ninja_Attack.Attack
run 2
print Ninja_Player.Ninja_Script.BB_Laser
print BBHandler.Image.sprite
print BossLaser(Clone)
print Ninja_Player.AudioSource
");
        // Two slash boosters followed by a laser booster leave the slash count at 0, and the laser
        // icon starts at laser_01.
        Assert.Equal("0", P(output, "Ninja_Player.Ninja_Script.BB_SlashCount"));
        // The sprite is laser_01 after the first laser booster, laser_03 after the third, and
        // empty once the attack has spent the ready laser.
        Assert.Equal(new[] { "laser_01", "laser_03", "empty" }, All(output, "BBHandler.Image.sprite"));
        // While a laser attack is ready, a missile booster does not count.
        Assert.Equal("0", P(output, "Ninja_Player.Ninja_Script.BB_MissileCount"));
        Assert.Equal(new[] { "True", "False" }, All(output, "Ninja_Player.Ninja_Script.BB_Laser"));
        Assert.Equal("BossLaser(Clone) (active)", P(output, "BossLaser(Clone)"));
        Assert.Equal("Ninja_Player stopped laserBossShot", P(output, "Ninja_Player.AudioSource"));
    }

    /// <summary>
    /// The multiplier text, a gold bar and a minus gold bar prefab both tagged Coin, and a
    /// Destruction_Collider object that a bar can touch as a missed bar.
    /// </summary>
    const string GoldBars = @"
new ""Multiplier Count"" Text
prefab ""gold bar"" GoldBar Rigidbody2D AudioSource Animator ParticleSystem PolygonCollider2D
tag ""gold bar"" Coin
prefab ""gold bar_minus"" GoldBar Rigidbody2D AudioSource Animator ParticleSystem PolygonCollider2D
tag ""gold bar_minus"" Coin
new Destruction_Collider BoxCollider2D
";

    [Fact]
    public void TheBonusLevelClearsTheLoadoutSpawnsAndGoldBarsRaiseTheMultiplierUntilAMinusOrMissedBar()
    {
        // CurrentMissile and S_Booster are set in the set-up text, yet they print as 0 and False
        // before the first run command, once the B1_ConditionSet object is in the scene. The minus
        // bar is touched at 31.2 + 29.5 = 60.7 s.
        string output = Host.Play(Level(@"
set GameControl.control.CurrentMissile 5
set GameControl.control.S_Booster true
new Bonus B1_ConditionSet") + Asteroids + GoldBars + @"
new Spawner B1_Spawner
prefab Meteor Meteor Rigidbody2D BoxCollider2D
prefab Comet Comet Rigidbody2D Animator AudioSource PolygonCollider2D
tag Comet C_Small
prefab OrangeBomb BeltBomb Rigidbody2D Animator AudioSource BoxCollider2D
tag OrangeBomb Bomb
set Spawner.B1_Spawner.spawnSmall @AsteroidSmall
set Spawner.B1_Spawner.spawnMedium @AsteroidMed
set Spawner.B1_Spawner.spawnLarge @AsteroidLarge
set Spawner.B1_Spawner.spawnMeteor @Meteor
set Spawner.B1_Spawner.spawnCometLarge @Comet
set Spawner.B1_Spawner.spawnCometMassive @Comet
set Spawner.B1_Spawner.spawnBomb @OrangeBomb
set Spawner.B1_Spawner.spawnGold @""gold bar""
set Spawner.B1_Spawner.spawnGoldMinus @""gold bar_minus""
print GameControl.control.CurrentMissile
print GameControl.control.S_Booster
run 31.2
print Meteor(Clone)
print OrangeBomb(Clone)
touch ""gold bar(Clone)"" Ninja_Player
print ""Multiplier Count.Text""
run 29.5
touch ""gold bar_minus(Clone)"" Ninja_Player
print GameControl.control.bonusMultiplier
print ""Multiplier Count.Text""
run 1.5
touch ""gold bar(Clone)"" Ninja_Player
print GameControl.control.bonusMultiplier
run 30.5
touch ""gold bar(Clone)"" Destruction_Collider
print GameControl.control.bonusMultiplier
print GameControl.control.Vault
");
        Assert.Equal("0", P(output, "GameControl.control.CurrentMissile"));
        Assert.Equal("False", P(output, "GameControl.control.S_Booster"));
        Assert.Equal("Meteor(Clone) (active)", P(output, "Meteor(Clone)"));
        Assert.Equal("OrangeBomb(Clone) (active)", P(output, "OrangeBomb(Clone)"));
        // The minus bar comes 15 s (spawnRateGoldMinus) after its spawns begin at 45 s.
        Assert.Equal(new[] { "200", "0" }, All(output, "Multiplier Count.Text"));
        // The multiplier starts at 100. The first bar pays 100 and raises it to 200, the minus bar
        // brings it back to 100, the next bar pays 100 and raises it to 200, and the bar that
        // reaches Destruction_Collider drops it to 100. The two paying bars make Vault 200.
        Assert.Equal(new[] { "100", "200", "100" }, All(output, "GameControl.control.bonusMultiplier"));
        Assert.Equal("200", P(output, "GameControl.control.Vault"));
        Assert.DoesNotContain("Exception", output);
    }

    [Theory]
    [InlineData(900, "900", "1000")]
    [InlineData(1000, "1000", "1000")]
    [InlineData(1500, "1500", "1000")]
    public void AGoldBarPaysTheMultiplierAndRaisesItToAtMostAThousand(int multiplier, string paid, string next)
    {
        // The Replace turns the gold bar prefab into a scene object named "gold bar" that can be
        // touched at once. A multiplier of 900 pays 900 and is raised to the cap of 1000, 1000
        // pays 1000 and stays, and 1500 pays 1500 and falls to 1000.
        string output = Host.Play(Level("new Bonus B1_ConditionSet") + GoldBars.Replace("prefab \"gold bar\" ", "new \"gold bar\" ") + $@"
run 0.1
set GameControl.control.bonusMultiplier {multiplier}
touch ""gold bar"" Ninja_Player
print GameControl.control.Vault
print GameControl.control.bonusMultiplier
");
        Assert.Equal(paid, P(output, "GameControl.control.Vault"));
        Assert.Equal(next, P(output, "GameControl.control.bonusMultiplier"));
    }

    [Theory]
    [InlineData("Par2Set_L1", "01_Game Over")]
    [InlineData("L2_Par2Set", "02_Game Over")]
    [InlineData("L3_Par2Set", "03_Game Over")]
    [InlineData("L4_Par2Set", "04_Game Over")]
    [InlineData("L5_Par2Set", "05_Game Over")]
    public void DyingInALevelEndsInThatLevelsGameOverScene(string setUp, string scene)
    {
        // A collider tagged Mega Laser touches the ninja after 1 s, and 4 s later
        // PauseMenu.endLevel is called. The cases differ only in the set-up object, and each must
        // lead to its own numbered Game Over scene.
        string output = Host.Play(Level("new Level " + setUp) + @"
new MegaLaser BoxCollider2D
tag MegaLaser ""Mega Laser""
run 1
touch Ninja_Player MegaLaser
run 4
call PauseMenu.PauseMenu.endLevel
run 0.1
");
        Assert.Contains("scene: " + scene, output);
    }
}
