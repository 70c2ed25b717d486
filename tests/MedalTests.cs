/*
 * Drives medal behaviour through text scripts that Host plays. Each test builds objects, tags
 * them, sets fields, touches colliders, calls methods and advances time, then reads printed values
 * back through Print. Medals is prefixed to most scripts so that the saved progress, the medal
 * controller and the pop-up exist. Two tests pass the same data folder to two Host.Play calls, so
 * the second start loads what the first run saved. The checks cover medal targets, the one-time
 * pop-up, the UltimateMedalTracker count and the medal screen's tabs and text.
 */
using Xunit;

public class MedalTests
{
    // What every scene with medals has: the saved progress, the medal targets and the pop-up.
    const string Medals = @"
new GameControl GameControl
new Medals MedalsControl
new Overlay MedalOverlay Animator
";

    /// <summary>
    /// Returns the value printed for a path. Where a path is printed more than once, the asserts
    /// expect the last value here, and they check earlier values by searching the split output
    /// lines.
    /// </summary>
    static string Print(string output, string path) => Host.Printed(output, path);

    [Fact]
    public void ARunStartedWithFullAttackAShieldTheLifeRiderAndEtheriumCountsForTheTankMedal()
    {
        // The boosters, missile 9 and one Etherium in the vault are all set before the first
        // 0.1-second step, so the run's start sees them together and moves the tank tracker from 0
        // to 1.
        string output = Host.Play(Scenes.Survival + @"
set GameControl.control.A_Booster true
set GameControl.control.S_Booster true
set GameControl.control.CurrentMissile 9
set GameControl.control.EtheriumVault 1
run 0.1
print GameControl.control.TankMedalTracker
");
        Assert.Equal("1", Print(output, "GameControl.control.TankMedalTracker"));
    }

    [Fact]
    public void MedalsEarnedInARunPopUpAndShowOnTheMedalScreenAtTheNextStart()
    {
        // One folder serves both plays: the first run saves medal state into it, and the second
        // start reads that state back.
        string data = Host.NewDataFolder();
        // With both trackers preset, one coin picked up and one sword hit on a rock tagged A_Small
        // earn the coin and SAN medals within the 1.5 seconds that follow. Each medal adds one to
        // UltimateMedalTracker, which therefore reaches 2.
        string run = Host.Play(Medals + @"
new Score ScoreManager
new Missions MissionHandler MissionSelector MissionDisplay
new Stars StarControl
new Health HealthBar
new Ninja_Player Ninja_Script Animator AudioSource Rigidbody2D BoxCollider2D
tag Ninja_Player Player
new Sword BoxCollider2D
tag Sword Player
new Coin Coin Animator SpriteRenderer Rigidbody2D CircleCollider2D
tag Coin Coin
new Rock Asteroid Animator Rigidbody2D ParticleSystem AudioSource PolygonCollider2D
tag Rock A_Small
set GameControl.control.CoinMedalTracker 99999
set GameControl.control.SANMedalTracker 999
run 0.1
touch Coin Ninja_Player
touch Rock Sword
run 1.5
print GameControl.control.CoinMedalPlayed
print GameControl.control.SANMedalPlayed
print GameControl.control.UltimateMedalTracker
print Overlay.Animator
", data);
        Assert.DoesNotContain("Exception", run);
        Assert.Equal("True", Print(run, "GameControl.control.CoinMedalPlayed"));
        Assert.Equal("True", Print(run, "GameControl.control.SANMedalPlayed"));
        Assert.Equal("2", Print(run, "GameControl.control.UltimateMedalTracker"));
        // The overlay Animator prints its set parameters, so AchievementUnlocked=True means the
        // pop-up was triggered.
        Assert.Equal("Overlay AchievementUnlocked=True", Print(run, "Overlay.Animator"));

        // The second start triggers no pop-up: the played flags loaded from the data folder keep
        // the two medals from announcing again, and the count stays 2. On the medal screen, index
        // 6 names an earned medal, while index 21 shows a count of 1 against a target of 10000.
        string next = Host.Play(Medals + @"
new Menu LevelManager
run 1.5
print GameControl.control.UltimateMedalTracker
print Overlay.Animator
call Menu.LevelManager.LoadLevel ""Medals""
run 1
new Screen MedalsSelector
run 0.1
print Screen.MedalsSelector.Normal06
print Screen.MedalsSelector.Normal07
print Screen.MedalsSelector.Normal01
call Screen.MedalsSelector.MedalSelectorUpdate 6
print Screen.MedalsSelector.MedalName
print Screen.MedalsSelector.MedalProgress
call Screen.MedalsSelector.MedalSelectorUpdate 21
print Screen.MedalsSelector.MedalProgress02
", data);
        Assert.DoesNotContain("Exception", next);
        Assert.Equal("2", Print(next, "GameControl.control.UltimateMedalTracker"));
        Assert.Equal("Overlay", Print(next, "Overlay.Animator"));
        Assert.Equal("Normal06_Active", Print(next, "Screen.MedalsSelector.Normal06"));
        Assert.Equal("Normal07_Active", Print(next, "Screen.MedalsSelector.Normal07"));
        Assert.Equal("Normal01_Inactive", Print(next, "Screen.MedalsSelector.Normal01"));
        Assert.Equal("GOLD RUSH", Print(next, "Screen.MedalsSelector.MedalName"));
        Assert.Equal("PROGRESS : COMPLETED", Print(next, "Screen.MedalsSelector.MedalProgress"));
        Assert.Equal("PROGRESS : 1 / 10000", Print(next, "Screen.MedalsSelector.MedalProgress02"));
    }

    [Fact]
    public void StoreBuysFeedTheDeclinedAndMissileMedals()
    {
        // The first BuyMissile happens with no money in the vault, which earns DeclinedMedal while
        // MissileMedal stays False. With 100000 in the vault, the second buy earns MissileMedal.
        // Together the two medals bring UltimateMedalTracker to 2.
        string output = Host.Play(Medals + @"
new Funds InsufficientFunds
new Shop Store AudioSource
run 0.1
call Shop.Store.SelectMissile 1
call Shop.Store.BuyMissile
run 1.5
print MedalsControl.medalControl.DeclinedMedal
print MedalsControl.medalControl.MissileMedal
set GameControl.control.Vault 100000
call Shop.Store.BuyMissile
run 0.5
print MedalsControl.medalControl.MissileMedal
print GameControl.control.MissileMedalPlayed
print GameControl.control.UltimateMedalTracker
");
        Assert.DoesNotContain("Exception", output);
        Assert.Equal("True", Print(output, "MedalsControl.medalControl.DeclinedMedal"));
        Assert.Equal("True", Print(output, "MedalsControl.medalControl.MissileMedal"));
        Assert.Equal("True", Print(output, "GameControl.control.MissileMedalPlayed"));
        Assert.Equal("2", Print(output, "GameControl.control.UltimateMedalTracker"));
        // The False printed after the declined buy shows that the missile medal came only from the
        // paid buy.
        Assert.Contains("MedalsControl.medalControl.MissileMedal = False", output);
    }

    [Fact]
    public void AMedalIsEarnedAtItsTargetAndPopsUpOnlyOnce()
    {
        // A tracker of 19 earns nothing and leaves the overlay without parameters. Raising it to
        // 20 earns the medal and sets AchievementUnlocked. After four more seconds the flag reads
        // False while the count stays 1, so the pop-up played once.
        string output = Host.Play(Medals + @"
set GameControl.control.UFOMedalTracker 19
run 1.5
print MedalsControl.medalControl.UFOMedal
print GameControl.control.UltimateMedalTracker
print Overlay.Animator
set GameControl.control.UFOMedalTracker 20
run 0.5
print MedalsControl.medalControl.UFOMedal
print Overlay.Animator
run 4
print Overlay.Animator
print GameControl.control.UltimateMedalTracker
");
        // The output is split into exact lines so that values printed early, before later prints
        // of the same path, can be matched.
        var lines = output.Split('\n');
        Assert.Contains("MedalsControl.medalControl.UFOMedal = False", lines);
        Assert.Contains("GameControl.control.UltimateMedalTracker = 0", lines);
        Assert.Contains("Overlay.Animator = Overlay", lines);
        Assert.Equal("True", Print(output, "MedalsControl.medalControl.UFOMedal"));
        Assert.Contains("Overlay.Animator = Overlay AchievementUnlocked=True", lines);
        Assert.Equal("Overlay AchievementUnlocked=False", Print(output, "Overlay.Animator"));
        Assert.Equal("1", Print(output, "GameControl.control.UltimateMedalTracker"));
    }

    [Fact]
    public void EachMedalCountsOnceTowardsTheUltimateMedal()
    {
        // The medium-asteroid (MAE) medal keeps its own played flag, so the small one (SAE) still counts.
        string output = Host.Play(Medals + @"
set GameControl.control.MAEMedalTracker 7500
run 1.5
set GameControl.control.SAEMedalTracker 10000
run 0.5
print GameControl.control.MAEMedalPlayed
print GameControl.control.SAEMedalPlayed
print GameControl.control.UltimateMedalTracker
set GameControl.control.UltimateMedalTracker 41
set GameControl.control.UFOMedalTracker 20
run 0.5
print MedalsControl.medalControl.UltimateMedal
print GameControl.control.UltimateMedalPlayed
");
        // Preset trackers of 7500 and 10000 each earn their own medal, so the count is 2. Setting
        // the count to 41 and then earning the UFO medal adds one more, and that earns the
        // Ultimate medal and marks it played.
        Assert.Equal("True", Print(output, "GameControl.control.MAEMedalPlayed"));
        Assert.Equal("True", Print(output, "GameControl.control.SAEMedalPlayed"));
        Assert.Contains("GameControl.control.UltimateMedalTracker = 2", output);
        Assert.Equal("True", Print(output, "MedalsControl.medalControl.UltimateMedal"));
        Assert.Equal("True", Print(output, "GameControl.control.UltimateMedalPlayed"));
    }

    [Fact]
    public void TheMedalScreenSwitchesTabsAndRevealsAMysteryMedalOnlyOnceEarned()
    {
        // A Zombie tracker of 1 earns that mystery medal before the screen exists. Four plain
        // objects are wired into MedalPanels as tab panels through @ references. The Normal panel
        // starts active and the Mystery panel inactive, and each View call activates its own panel
        // and deactivates the others.
        string output = Host.Play(Medals + @"
set GameControl.control.ZombieMedalTracker 1
run 1.5
new Normal
new Elite
new Negative
new Mystery
new Panels MedalPanels
set Panels.MedalPanels.NormalMedalPanel @Normal
set Panels.MedalPanels.EliteMedalPanel @Elite
set Panels.MedalPanels.NegativeMedalPanel @Negative
set Panels.MedalPanels.MysteryMedalPanel @Mystery
new Screen MedalsSelector
run 0.1
print Normal
print Mystery
call Panels.MedalPanels.ViewMystery
print Normal
print Mystery
call Screen.MedalsSelector.MedalSelectorUpdate 41
print Screen.MedalsSelector.Mystery04
print Screen.MedalsSelector.MedalName04
print Screen.MedalsSelector.MedalProgress04
call Screen.MedalsSelector.MedalSelectorUpdate 42
print Screen.MedalsSelector.MedalName04
call Panels.MedalPanels.ViewNegative
print Negative
print Mystery
");
        var lines = output.Split('\n');
        Assert.Contains("Normal = Normal (active)", lines);
        Assert.Contains("Mystery = Mystery (inactive)", lines);
        Assert.Equal("Normal (inactive)", Print(output, "Normal"));
        Assert.Contains("Mystery = Mystery (active)", lines);
        Assert.Equal("Mystery04_Active", Print(output, "Screen.MedalsSelector.Mystery04"));
        // Index 41 is the earned Zombie medal, so its real name and a completed progress show.
        // Index 42 is not earned and writes ??? into the same name field, which is why Print,
        // reading the last value, sees ???.
        Assert.Contains("Screen.MedalsSelector.MedalName04 = SCREEN ZOMBIE", lines);
        Assert.Equal("PROGRESS : COMPLETED", Print(output, "Screen.MedalsSelector.MedalProgress04"));
        Assert.Equal("???", Print(output, "Screen.MedalsSelector.MedalName04"));
        Assert.Equal("Negative (active)", Print(output, "Negative"));
        Assert.Equal("Mystery (inactive)", Print(output, "Mystery"));
    }
}
