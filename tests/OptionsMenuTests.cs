/*
 * Plays scripted scenes through Host.Play and checks the printed values, covering the options
 * screen, the title music, sound effects, menus, scene loading and the zombie medal timer. Each
 * script is built from new, set, call, run, key and print lines, and each test reads its results
 * back with Host.Printed or with Lines. Most tests put OptionsScreen in front of their own
 * commands, so GameControl, the title audio and the toggles already exist and 0.1 seconds have
 * passed. Where two plays share one data folder, the second play shows what the first one saved.
 */
using Xunit;

// The options screen and the menus and scene flow, played through the host.
public class OptionsMenuTests
{
    /// <summary>
    /// Every object is made as "new Name Component..." and is then addressed as Name.Component. The
    /// closing "run 0.1" lets start-up code finish before any appended call runs.
    /// </summary>
    const string OptionsScreen = @"
new GameControl GameControl
new Title AudioSource AudioTitle
set Title.AudioSource.clip ""Title Theme""
new Music Image MusicToggleButton
new Sfx Image SfxToggleButton
new Options Options
set Options.Options.tracks ""Track 1"" ""Track 2"" ""Track 3""
new Tether MovementController
run 0.1
";

    [Fact]
    public void OptionsChosenOnTheOptionsScreenComeBackOnTheNextStart()
    {
        // Both plays use this folder, so the only thing the second start has in common with the
        // first is what the first one saved.
        string data = Host.NewDataFolder();
        string first = Host.Play(OptionsScreen + @"
call Music.MusicToggleButton.MuteMusic
call Sfx.SfxToggleButton.MuteSFX
call Options.Options.ToggleAttack
call Options.Options.SelectTrack 2
call Tether.MovementController.ToggleTether
run 1
", data);
        // The prints come after the 0.1 second run in OptionsScreen, so they show the state once
        // start-up has read the saved options.
        string next = Host.Play(OptionsScreen + @"
print GameControl.control.muteMusic
print GameControl.control.muteSFX
print GameControl.control.TapAttack
print GameControl.control.MoveOption_02
print Title.AudioSource.isPlaying
print Music.Image
print Sfx.Image
print Options.Options.AttackImage
print Tether.MovementController.buttonImage
", data);

        Assert.DoesNotContain("Exception", first + next);
        // All four flags were turned on in the first play and must come back True.
        foreach (string flag in new[] { "muteMusic", "muteSFX", "TapAttack", "MoveOption_02" })
            Assert.Equal("True", Host.Printed(next, "GameControl.control." + flag));
        // Music was muted in the first play, so the title theme set by OptionsScreen must not be
        // playing on the next start.
        Assert.Equal("False", Host.Printed(next, "Title.AudioSource.isPlaying"));
        // A mute button shows toggleOff when its flag is True, while the attack and tether buttons
        // show toggleOn when theirs is True. The sprite follows whether the feature is on, not the
        // raw flag.
        Assert.Equal("toggleOff", Host.Printed(next, "Music.Image"));
        Assert.Equal("toggleOff", Host.Printed(next, "Sfx.Image"));
        Assert.Equal("toggleOn", Host.Printed(next, "Options.Options.AttackImage"));
        Assert.Equal("toggleOn", Host.Printed(next, "Tether.MovementController.buttonImage"));
    }

    [Fact]
    public void EachTrackPickedPlaysIsKeptAndCountsOnceTowardTheMusicMedal()
    {
        string data = Host.NewDataFolder();
        // Track 3 is picked twice but the tracker must read 3, so picking a track again does not
        // count again.
        string output = Host.Play(OptionsScreen + @"
new Medals MedalsControl
new Overlay MedalOverlay Animator
call Options.Options.SelectTrack 1
call Options.Options.SelectTrack 2
call Options.Options.SelectTrack 3
call Options.Options.SelectTrack 3
print GameControl.control.MusicMedalTracker
print Title.AudioSource
run 1.5
print GameControl.control.MusicMedalPlayed
", data);
        // A bare GameControl in a fresh play reads back soundtrackNumber 3, so the last pick is
        // saved without any options screen loaded.
        string next = Host.Play("new GameControl GameControl\nprint GameControl.control.soundtrackNumber\n", data);

        Assert.Equal("3", Host.Printed(output, "GameControl.control.MusicMedalTracker"));
        // An AudioSource prints as object, state and clip, so this shows the title source now
        // playing the last track picked.
        Assert.Equal("Title playing Track 3", Host.Printed(output, "Title.AudioSource"));
        // The medal flag is read only after the 1.5 second run that follows the third distinct
        // track.
        Assert.Equal("True", Host.Printed(output, "GameControl.control.MusicMedalPlayed"));
        Assert.Equal("3", Host.Printed(next, "GameControl.control.soundtrackNumber"));
    }

    [Fact]
    public void TheMusicButtonStopsTheTitleMusicAndStartsItAgain()
    {
        string output = Host.Play(OptionsScreen + @"
print Title.AudioSource
call Music.MusicToggleButton.MuteMusic
print GameControl.control.muteMusic
print Title.AudioSource
call Music.MusicToggleButton.MuteMusic
print GameControl.control.muteMusic
print Title.AudioSource
");

        // Lines compares the whole output, so any extra printed or logged line would fail this
        // test.
        Assert.Equal(new[] {
            "Title.AudioSource = Title playing Title Theme",
            "GameControl.control.muteMusic = True",
            "Title.AudioSource = Title stopped Title Theme",
            "GameControl.control.muteMusic = False",
            "Title.AudioSource = Title playing Title Theme" },
            Lines(output));
    }

    [Fact]
    public void MutedSoundEffectsPlayNothingInSoundFXSwordSFXAndRocket()
    {
        // Each source is created and given 0.1 seconds before the calls. Rocket gets no call and
        // is still expected to have played rocketThrust.
        const string effects = @"
new FX AudioSource SoundFX
new Sword AudioSource SwordSFX
new Rocket AudioSource rocket
run 0.1
call FX.SoundFX.BreakSmall
call Sword.SwordSFX.S2_S3
print FX.AudioSource.played
print Sword.AudioSource.played
print Rocket.AudioSource.played
";
        string heard = Host.Play(OptionsScreen + effects);
        // The muted play differs only by MuteSFX before the effects, so every "null" comes from
        // that flag.
        string muted = Host.Play(OptionsScreen + "call Sfx.SfxToggleButton.MuteSFX\n" + effects);

        Assert.Equal("smallBreak", Host.Printed(heard, "FX.AudioSource.played"));
        Assert.Equal("Sword02_Sound03", Host.Printed(heard, "Sword.AudioSource.played"));
        Assert.Equal("rocketThrust", Host.Printed(heard, "Rocket.AudioSource.played"));
        foreach (string source in new[] { "FX", "Sword", "Rocket" })
            Assert.Equal("null", Host.Printed(muted, source + ".AudioSource.played"));
        Assert.DoesNotContain("Exception", heard + muted);
    }

    [Fact]
    public void TapAttackAndTetherToggleTheirFlagAndSpriteOnEachPress()
    {
        string output = Host.Play(OptionsScreen + @"
call Options.Options.ToggleAttack
call Tether.MovementController.ToggleTether
print GameControl.control.TapAttack
print Options.Options.AttackImage
print GameControl.control.MoveOption_02
print Tether.MovementController.buttonImage
call Options.Options.ToggleAttack
call Tether.MovementController.ToggleTether
print GameControl.control.TapAttack
print Options.Options.AttackImage
print GameControl.control.MoveOption_02
print Tether.MovementController.buttonImage
");

        // The second press of each button flips both the flag and the sprite back.
        Assert.Equal(new[] {
            "GameControl.control.TapAttack = True", "Options.Options.AttackImage = toggleOn",
            "GameControl.control.MoveOption_02 = True", "Tether.MovementController.buttonImage = toggleOn",
            "GameControl.control.TapAttack = False", "Options.Options.AttackImage = toggleOff",
            "GameControl.control.MoveOption_02 = False", "Tether.MovementController.buttonImage = toggleOff" },
            Lines(output));
    }

    [Fact]
    public void TheStartScreenComesUpOnAColdStartAndClearsTheNinjasFlagsOnceThereIsOne()
    {
        // inSurvival is set before the first MenuSet is created and must read False afterward. The
        // ninja's flags are set before the second MenuSet and must also be cleared.
        string output = Host.Play(@"
new GameControl GameControl
set GameControl.control.inSurvival true
new Menu MenuSet LevelManager
print GameControl.control.inSurvival
new Ninja Ninja_Script
set Ninja.Ninja_Script.inLevel true
set Ninja.Ninja_Script.bossLevel true
new Menu2 MenuSet
print Ninja.Ninja_Script.inLevel
print Ninja.Ninja_Script.bossLevel
");

        Assert.DoesNotContain("Exception", output);
        Assert.Equal("False", Host.Printed(output, "GameControl.control.inSurvival"));
        Assert.Equal("False", Host.Printed(output, "Ninja.Ninja_Script.inLevel"));
        Assert.Equal("False", Host.Printed(output, "Ninja.Ninja_Script.bossLevel"));
    }

    [Fact]
    public void LoadLevelEscapeAndQuitMoveBetweenScreens()
    {
        // Escape in the Store returns to the Start Screen, and Escape on a menu with QuitGame
        // quits. The last print adds no line, so the expected output ends at "quit".
        string output = Host.Play(@"
new GameControl GameControl
new Menu MenuSet LevelManager
call Menu.LevelManager.LoadLevel ""Store""
run 1
new Store LevelManager EscapeManager
run 0.5
key Escape
run 1
new Menu MenuSet LevelManager QuitGame
run 0.5
print GameControl
key Escape
run 1
print GameControl
");

        Assert.Equal(new[] { "scene: Store", "scene: Start Screen", "GameControl = GameControl (active)", "quit" }, Lines(output));
    }

    [Fact]
    public void EachLoadingScreenLoadsItsSceneAfterItsWait()
    {
        // With Tutorial set to true, Loading_L1 goes to level 1 instead of the tutorial.
        string script = "new GameControl GameControl\nset GameControl.control.Tutorial true\n";
        // Each wait falls just short of the screen's load. The print must still show Loading
        // active, and the extra 0.2 seconds must cross the load, so Loading_L2 loads between 1.9
        // and 2.1 seconds.
        foreach (var (screen, wait) in new[] { ("Loading_L1", "2.9"), ("Loading_L2", "1.9"), ("Loading_L3", "1.9"), ("Loading_L4", "2.9"), ("Loading_L5", "2.9"), ("Loading_L10", "2.9") })
            script += $"new Loading {screen}\nrun {wait}\nprint Loading\nrun 0.2\n";

        string output = Host.Play(script);

        string[] scenes = { "01_Stationary Run", "02_Falcon Gauntlet", "03_Wear Your Space Belt", "04_Mother Knows Best", "05_Dictater", "10_Brother Ship" };
        // The "Loading Process" log lines are dropped, leaving one active-then-scene pair per
        // screen, in order.
        Assert.Equal(scenes.SelectMany(s => new[] { "Loading = Loading (active)", "scene: " + s }),
            Lines(output).Where(l => !l.Contains("Loading Process")));
    }

    [Theory]
    [InlineData(false, "Tutorial_Storymode")]
    [InlineData(true, "01_Stationary Run")]
    public void LevelOnesLoadingScreenSendsAnUntutoredPlayerToTheTutorial(bool tutorial, string scene)
    {
        // bool.ToString gives "True" or "False", so ToLower turns it into the script's true or
        // false.
        string output = Host.Play($@"
new GameControl GameControl
set GameControl.control.Tutorial {tutorial.ToString().ToLower()}
new Loading Loading_L1
run 4
");

        Assert.Contains("scene: " + scene, Lines(output));
    }

    [Fact]
    public void ZombieTrackerCountsAfterTwoMinutesOnTheStartScreen()
    {
        // Running 119.9 seconds and then 0.5 more means the tracker moves from 0 to 1 between
        // 119.9 and 120.4 seconds.
        string output = Host.Play(@"
new GameControl GameControl
new Menu MenuSet ZombieTracker
run 119.9
print GameControl.control.ZombieMedalTracker
run 0.5
print GameControl.control.ZombieMedalTracker
");

        Assert.Equal(new[] { "GameControl.control.ZombieMedalTracker = 0", "GameControl.control.ZombieMedalTracker = 1" }, Lines(output));
    }

    /// <summary>
    /// The output is split on '\n', empty lines are dropped and '\r' is trimmed, so output with
    /// CRLF endings compares the same.
    /// </summary>
    static string[] Lines(string output) =>
        output.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.TrimEnd('\r')).ToArray();
}
