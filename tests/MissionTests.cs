/*
 * Builds survival and spec-ops mission scenarios from reusable script pieces and checks the
 * mission state that Host prints. Slots pins three held missions so that a test chooses slot one's
 * kind, while the other two slots hold goals a run can't meet. StoreBuy, EtheriumRun, Touches and
 * LoseScreen chain in that order into one play: buying a spec-ops mission, flying the run, and
 * checking it on the end screen. Tests that reuse a data folder check what a save carries to the
 * next start. P, All and F read printed values back: the last one, all of them in order, or one as
 * a float.
 */
using System.Globalization;
using Xunit;

// The three survival missions (MissionHandler, MissionDisplay, MissionRewards) and the
// spec-ops missions bought in the Store (SpecOpsHandler, SpecOpsCheck, MissionOverlay, StatusOverlay),
// played from the host on Scenes.Survival.
public class MissionTests
{
    // The mission-complete panel starts hidden, as the scene has it until a mission completes.
    const string Panel = "new CompletePanel\nactive CompletePanel false\nset MissionHandler.MissionHandler.CompletePanel @CompletePanel\n";

    // Three held slots chosen through the Inspector, each easy: slot one's kind, then buying a
    // missile (28) and a sword (30), which no run can meet.
    static string Slots(int kind) => Panel + $@"
set GameControl.control.firstRun true
set GameControl.control.mission_01 true
set GameControl.control.mission_02 true
set GameControl.control.mission_03 true
set MissionHandler.MissionHandler.missionSelector_01 {kind}
set MissionHandler.MissionHandler.missionSelector_02 28
set MissionHandler.MissionHandler.missionSelector_03 30
set MissionHandler.MissionHandler.mission_01_easy true
set MissionHandler.MissionHandler.mission_02_easy true
set MissionHandler.MissionHandler.mission_03_easy true
";

    // Kind 4, easy: score 500 points without collecting any coins; the score runs at its top pace.
    static readonly string NoCoins = Slots(4) + "set ScoreManager.ScoreManager.pointsPerSecond 27.5\n";

    // The Store scene: the player buys an easy spec-ops mission, then starts a survival run.
    const string StoreBuy = @"
new GameControl GameControl
new SpecOpsHandler SpecOpsHandler Animator
new Store Store AudioSource
new LevelManager LevelManager
set GameControl.control.Vault 1000
run 0.1
call Store.Store.easyMissionActivator
call Store.Store.MissionBuy
print GameControl.control.Vault
print GameControl.control.missionSelector
print SpecOpsHandler.SpecOpsHandler.specialItemParameter
call LevelManager.LevelManager.LoadLevel Survival
run 0.1
";

    // The run of a spec-ops mission: Etherium comets (tagged SpecialItem) come once its selector is
    // in (0,1]. After 30 seconds one is on screen.
    const string EtheriumRun = @"
prefab EtheriumComet EtheriumComet Rigidbody2D Animator AudioSource PolygonCollider2D
tag EtheriumComet SpecialItem
set Spawner.SpawnController.spawnEtheriumComet @EtheriumComet
run 30
";

    // The ninja flies through the comet; the run's first contact only arms Ninja_Script's collision
    // buffer (collisionBuffer starts true), so the first touch does not count.
    static string Touches(int n) => string.Concat(Enumerable.Repeat("touch Ninja_Player EtheriumComet(Clone)\nrun 0.3\n", n));

    // The run ends; the Lose Screen checks the spec-ops mission and shows its status, and its
    // MissionOverlay plays the banner the check asked for.
    const string LoseScreen = @"
call PauseMenu.PauseMenu.endLevel
run 1
new Check SpecOpsCheck
new Status StatusOverlay
run 0.1
print SpecOpsHandler.SpecOpsHandler.MissionCompleteAnim
print SpecOpsHandler.SpecOpsHandler.MissionFailAnim
new Banner MissionOverlay Animator
run 0.6
print SpecOpsHandler.SpecOpsHandler.MissionCompleteAnim
print SpecOpsHandler.SpecOpsHandler.MissionFailAnim
";

    /// <summary>
    /// Every script starts with the survival scene, which supplies objects such as Ninja_Player,
    /// Spawner and PauseMenu that the scripts use without creating them. Saves go to and load from
    /// data when it is given.
    /// </summary>
    static string Play(string script, string data = null) => Host.Play(Scenes.Survival + script, data);

    static string P(string output, string path) => Host.Printed(output, path);

    /// <summary>
    /// Collects every value printed for a path, in print order, by cutting the "path = " prefix and
    /// a trailing carriage return. For example, two prints of coinTrackerM1 yield { "1", "0" }.
    /// </summary>
    static string[] All(string output, string path) =>
        output.Split('\n').Where(l => l.StartsWith(path + " = ")).Select(l => l.Substring(path.Length + 3).TrimEnd('\r')).ToArray();

    /// <summary>
    /// The invariant culture makes "0.01" parse the same on any machine locale.
    /// </summary>
    static float F(string value) => float.Parse(value, CultureInfo.InvariantCulture);

    static readonly string[] Selectors = new[] { "01", "02", "03" }.Select(s => "MissionSelector.MissionSelector.missionSelector_" + s).ToArray();

    /// <summary>
    /// Emits one print command per path; joined with other script text, this lets a test print the
    /// same set of fields at several points.
    /// </summary>
    static string Print(params string[] paths) => string.Concat(paths.Select(p => "print " + p + "\n"));

    [Fact]
    public void AFirstStartFillsThreeSlotsShowsThemAndTheSameThreeComeBackOnTheNextStart()
    {
        string data = Host.NewDataFolder();
        string[] slot = { "1", "2", "3" };
        // state is printed twice in the first play, before and after the skip, so index 1 of All
        // holds the post-skip values that the next start must load unchanged.
        string state = Print(Selectors) + Print(slot.Select(s => $"MissionHandler.MissionHandler.mission_0{s}_Difficulty").ToArray())
            + Print(slot.Select(s => $"GameControl.control.mission_0{s}_Reward").ToArray());
        // Slot two is skipped with 500 in the vault, and Escape then opens the pause, where the
        // display fills each slot's goal, progress and target. switchPause then resumes the run
        // for one more second.
        string first = Play(Panel + "set GameControl.control.Vault 500\nrun 0.1\n" + state
            + Print(slot.Select(s => "GameControl.control.mission_0" + s).ToArray())
            + Print(slot.Select(s => "MissionHandler.MissionHandler.skipPriceM" + s).ToArray())
            + Print(slot.Select(s => "MissionDisplay.MissionDisplay.skipPriceM" + s).ToArray()) + @"
call MissionHandler.MissionHandler.SkipMissionM2
print GameControl.control.Vault
key Escape
run 0.1
" + Print(slot.SelectMany(s => new[] { "mission0", "progress0", "parameter0" }.Select(l => "MissionDisplay.MissionDisplay." + l + s)).ToArray()) + state + @"
call PauseMenu.PauseMenu.switchPause
run 1
", data);
        Assert.DoesNotContain("Exception", first);
        // This message appears only when missions are generated from scratch, so its absence in
        // the second play shows that the slots were loaded.
        Assert.Contains("First run parameters set", first);
        Assert.True(File.Exists(Path.Combine(data, "sm_save", "sm_ParameterData.dat")));
        foreach (string s in slot)
        {
            Assert.Equal("True", P(first, "GameControl.control.mission_0" + s));
            Assert.Contains(All(first, $"GameControl.control.mission_0{s}_Reward")[0], new[] { "100", "250", "500", "750", "1000" });
            Assert.Equal(P(first, "MissionHandler.MissionHandler.skipPriceM" + s), P(first, "MissionDisplay.MissionDisplay.skipPriceM" + s));
            // The pause shows each slot's goal, its progress and its target.
            Assert.Contains(" ", P(first, "MissionDisplay.MissionDisplay.mission0" + s));
            Assert.True(F(P(first, "MissionDisplay.MissionDisplay.progress0" + s)) >= 0);
            Assert.NotEqual("", P(first, "MissionDisplay.MissionDisplay.parameter0" + s));
        }
        // The skip takes slot two's price and draws it a new mission.
        Assert.Equal(500 - F(P(first, "MissionHandler.MissionHandler.skipPriceM2")), F(P(first, "GameControl.control.Vault")));
        // The selector of slot two differs before and after the skip, so the skip drew a different
        // mission.
        Assert.NotEqual(All(first, Selectors[1])[0], All(first, Selectors[1])[1]);

        string next = Play(Panel + "run 0.1\n" + state, data);
        Assert.DoesNotContain("First run parameters set", next);
        // Each state line is "print " followed by a path, so Substring(6) recovers the path to
        // compare between the two plays.
        foreach (string path in state.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Substring(6)))
            Assert.Equal(All(first, path)[1], P(next, path));
    }

    [Fact]
    public void GeneratedMissionsAreMissionKindsAndNeverTwoOfAKind()
    {
        // The vault is large enough to pay for forty consecutive skips of slot three, and all
        // three selectors are printed after each one.
        string output = Play(Panel + "set GameControl.control.Vault 100000\nrun 0.1\n"
            + string.Concat(Enumerable.Repeat("call MissionHandler.MissionHandler.SkipMissionM3\n" + Print(Selectors), 40)));
        string[][] slots = Selectors.Select(p => All(output, p)).ToArray();
        Assert.Equal(40, slots[2].Length);
        for (int i = 0; i < 40; i++)
        {
            int[] kinds = slots.Select(s => int.Parse(s[i])).ToArray();
            // The kinds are (0,1] .. (32,33]: a selector of 0 is no mission at all.
            Assert.All(kinds, k => Assert.InRange(k, 1, 33));
            // For every one of the 40 draws, the three slots hold three different kinds.
            Assert.Equal(3, kinds.Distinct().Count());
        }
    }

    [Fact]
    public void ARunThatScores500PointsWithoutCoinsCompletesTheNoCoinMission()
    {
        string output = Play(NoCoins + @"
run 0.1
print MissionHandler.MissionHandler.pointParameter_01M1
print GameControl.control.mission_01_Reward
run 17
print GameControl.control.MissionRewardM1
run 3
print MissionHandler.MissionHandler.pointTrackerM1
print GameControl.control.MissionRewardM1
print CompletePanel
print MissionDisplay.MissionDisplay.CompletedText
print MissionDisplay.MissionDisplay.progress01
");
        Assert.DoesNotContain("Exception", output);
        Assert.Equal("500", P(output, "MissionHandler.MissionHandler.pointParameter_01M1"));
        Assert.Equal("100", P(output, "GameControl.control.mission_01_Reward"));
        // After about 17.1 seconds at 27.5 points a second, the score is near 470, short of 500,
        // so the reward is still False. After about 20.1 seconds it is near 553, and the mission
        // completes.
        Assert.Equal(new[] { "False", "True" }, All(output, "GameControl.control.MissionRewardM1"));
        Assert.True(F(P(output, "MissionHandler.MissionHandler.pointTrackerM1")) >= 500);
        Assert.Equal("CompletePanel (active)", P(output, "CompletePanel"));
        Assert.Equal("Score 500 points without collecting any coins.", P(output, "MissionDisplay.MissionDisplay.CompletedText"));
        Assert.Equal("DONE", P(output, "MissionDisplay.MissionDisplay.progress01"));
    }

    [Fact]
    public void ACoinFailsTheNoCoinMissionAndItsCountStartsOver()
    {
        string output = Play(NoCoins + @"
new MyCoin Coin Rigidbody2D Animator SpriteRenderer CircleCollider2D
tag MyCoin Coin
run 5
touch MyCoin Ninja_Player
print MissionHandler.MissionHandler.coinTrackerM1
run 0.5
print MissionHandler.MissionHandler.pointTrackerM1
print MissionHandler.MissionHandler.coinTrackerM1
run 15
print GameControl.control.MissionRewardM1
");
        Assert.Contains("FirePoint 1:4 Mission Failed", output);
        Assert.Equal(new[] { "1", "0" }, All(output, "MissionHandler.MissionHandler.coinTrackerM1"));
        // Half a second at 27.5 points is 13.75, so a value under 20 means the count restarted
        // when the coin failed the mission. The further 15 seconds give about 412 points, under
        // 500.
        Assert.True(F(P(output, "MissionHandler.MissionHandler.pointTrackerM1")) < 20);
        // 15 more seconds make fewer than 500 points: the failed run's points are gone.
        Assert.Equal("False", P(output, "GameControl.control.MissionRewardM1"));
    }

    [Fact]
    public void DeathFailsAOneRunMissionAndAfterARevive20SecondsMeetItAfterAll()
    {
        // A touch on an object tagged Mega Laser kills the player and fails the one-run mission.
        // restartPlayer then revives the player, with three Etherium in the vault. The 22.5
        // seconds after the revive are enough at 27.5 points a second to pass 500.
        string output = Play(NoCoins + @"
new MegaLaser BoxCollider2D
tag MegaLaser ""Mega Laser""
set GameControl.control.EtheriumVault 3
run 5
touch Ninja_Player MegaLaser
run 3.5
print MissionHandler.MissionHandler.deadParameter
call Ninja_Player.Ninja_Script.restartPlayer
run 4.5
print MissionHandler.MissionHandler.deadParameter
run 18
print GameControl.control.MissionRewardM1
");
        Assert.Contains("FirePoint 1:4 Mission Failed", output);
        // The revive in survival lifts the death (GameControl.inSurvival, set by the survival spawner).
        Assert.Equal(new[] { "True", "False" }, All(output, "MissionHandler.MissionHandler.deadParameter"));
        Assert.Equal("True", P(output, "GameControl.control.MissionRewardM1"));
    }

    [Fact]
    public void TheRewardPaysIntoTheVaultAndFreesTheSlotWhichTheNextStartFills()
    {
        string data = Host.NewDataFolder();
        // Twenty seconds meet the easy no-coin goal. GiveRewardM1 pays its 100 into an empty vault
        // and clears both mission_01 and MissionRewardM1, which frees the slot.
        string first = Play(NoCoins + @"
run 20
new Rewards MissionRewards AudioSource
run 0.1
print Rewards.MissionRewards.RewardM1Button
print Rewards.MissionRewards.RewardValueM1
call Rewards.MissionRewards.GiveRewardM1
print GameControl.control.Vault
print GameControl.control.mission_01
print GameControl.control.MissionRewardM1
run 1
", data);
        Assert.Equal("RewardM1Button (active)", P(first, "Rewards.MissionRewards.RewardM1Button"));
        Assert.Equal("100", P(first, "Rewards.MissionRewards.RewardValueM1"));
        Assert.Equal("100", P(first, "GameControl.control.Vault"));
        Assert.Equal("False", P(first, "GameControl.control.mission_01"));
        Assert.Equal("False", P(first, "GameControl.control.MissionRewardM1"));

        // The next start fills only the freed slot, with a kind other than 4. The held slots keep
        // kinds 28 and 30, and the vault keeps the 100 that was saved.
        string next = Play(Panel + "run 0.1\n" + Print(Selectors) + Print("GameControl.control.mission_01", "GameControl.control.Vault"), data);
        Assert.Equal("True", P(next, "GameControl.control.mission_01"));
        Assert.NotEqual("4", P(next, Selectors[0]));
        Assert.Equal(new[] { "28", "30" }, new[] { P(next, Selectors[1]), P(next, Selectors[2]) });
        Assert.Equal("100", P(next, "GameControl.control.Vault"));
    }

    [Theory]
    [InlineData(7, "0", "20")]
    [InlineData(8, "30", "0")]
    public void TheRunStartResetOfAOneRunAsteroidMissionClearsItsOwnCount(int kind, string count, string small)
    {
        // Ninja_Script's Start calls missionFail_0x to reset each slot's one-run count: kind 7 counts
        // any asteroids, kind 8 small ones (when easy).
        string output = Play(Slots(kind) + @"
run 0.1
set MissionHandler.MissionHandler.asteroidCountTrackerM1 30
set MissionHandler.MissionHandler.asteroidSmallTrackerM1 20
call MissionHandler.MissionHandler.missionFail_01
print MissionHandler.MissionHandler.asteroidCountTrackerM1
print MissionHandler.MissionHandler.asteroidSmallTrackerM1
");
        // Kind 7 clears only the all-asteroid count and leaves the small count at 20. Kind 8
        // clears only the small count and leaves 30.
        Assert.Equal(count, P(output, "MissionHandler.MissionHandler.asteroidCountTrackerM1"));
        Assert.Equal(small, P(output, "MissionHandler.MissionHandler.asteroidSmallTrackerM1"));
    }

    [Fact]
    public void FalconGrazesCountAcrossRunsAndTheGoalSaysTotal()
    {
        string data = Host.NewDataFolder();
        const string Graze = "touch Ninja_Player Grazer\nrun 0.3\n";
        // Three grazes, each followed by 0.3 seconds, are saved into the folder. The second play
        // uses only Panel, so kind 32 and its count come from the save, and the pause display
        // shows 3 of 10.
        Play(Slots(32) + "new Grazer BoxCollider2D\ntag Grazer FalconGrazer\nrun 0.1\n" + Graze + Graze + Graze + "run 1\n", data);
        string next = Play(Panel + @"
run 0.1
key Escape
run 0.1
print MissionDisplay.MissionDisplay.mission01
print MissionDisplay.MissionDisplay.progress01
print MissionDisplay.MissionDisplay.parameter01
", data);
        Assert.Equal("Graze (don't hit) 10 Falcons total.", P(next, "MissionDisplay.MissionDisplay.mission01"));
        Assert.Equal("3", P(next, "MissionDisplay.MissionDisplay.progress01"));
        Assert.Equal("10", P(next, "MissionDisplay.MissionDisplay.parameter01"));
    }

    [Fact]
    public void ABoughtSpecOpsMissionIsMetInARunCheckedAtItsEndAndPaysEtherium()
    {
        // Four touches are made, and the tracker is printed before the end screen and again after
        // TrackerValueReset. That gives 3 and then 0, so the reset clears the count once the
        // result has been read.
        string output = Host.Play(StoreBuy + Scenes.Survival + Panel + EtheriumRun + Touches(4)
            + "print SpecOpsHandler.SpecOpsHandler.specialItemTracker\n" + LoseScreen + @"
print SpecOpsHandler.SpecOpsHandler.MissionReward
print Status.StatusOverlay.MissionSuccessPanel
print Status.StatusOverlay.MissionFailedPanel
print Status.StatusOverlay.MissionDetails
call Status.StatusOverlay.MissionClaim
print GameControl.control.EtheriumVault
new Reset TrackerValueReset
run 0.1
print SpecOpsHandler.SpecOpsHandler.specialItemTracker
");
        Assert.DoesNotContain("Exception", output);
        // The easy mission costs 50 coins; its selector 0.01 asks for 3 Etherium ore.
        Assert.Equal("950", P(output, "GameControl.control.Vault"));
        Assert.Equal("0.01", P(output, "GameControl.control.missionSelector"));
        Assert.Equal("3", P(output, "SpecOpsHandler.SpecOpsHandler.specialItemParameter"));
        Assert.Equal(new[] { "3", "0" }, All(output, "SpecOpsHandler.SpecOpsHandler.specialItemTracker"));
        Assert.Equal("True", P(output, "SpecOpsHandler.SpecOpsHandler.MissionReward"));
        // MissionOverlay took the success flag and played its banner.
        Assert.Equal(new[] { "True", "False" }, All(output, "SpecOpsHandler.SpecOpsHandler.MissionCompleteAnim"));
        Assert.Equal(new[] { "False", "False" }, All(output, "SpecOpsHandler.SpecOpsHandler.MissionFailAnim"));
        Assert.Equal("MissionSuccessPanel (active)", P(output, "Status.StatusOverlay.MissionSuccessPanel"));
        Assert.Equal("MissionFailedPanel (inactive)", P(output, "Status.StatusOverlay.MissionFailedPanel"));
        Assert.Equal("Collect 3 Etherium ore in a single run. It's the flying purple stuff.", P(output, "Status.StatusOverlay.MissionDetails"));
        // MissionClaim adds one Etherium to the vault.
        Assert.Equal("1", P(output, "GameControl.control.EtheriumVault"));
    }

    [Fact]
    public void AFailedSpecOpsMissionCanBeRetriedForItsPriceOrDeclined()
    {
        // Two touches count one ore, below the target of 3, so the end check fails the mission.
        // Accepting the retry charges its price, clears the tracker and resets missionFailed.
        // Declining hides the failed panel, clears the active mission and its easy flag, and
        // returns the selector to 0.
        string output = Host.Play(StoreBuy + Scenes.Survival + Panel + EtheriumRun + Touches(2) + LoseScreen + @"
print SpecOpsHandler.SpecOpsHandler.missionFailed
print Status.StatusOverlay.MissionFailedPanel
print Status.StatusOverlay.MissionPrice
print SpecOpsHandler.SpecOpsHandler.specialItemTracker
call Status.StatusOverlay.MissionRetryAccept
print GameControl.control.Vault
print SpecOpsHandler.MissionRetryPrice
print SpecOpsHandler.SpecOpsHandler.specialItemTracker
print SpecOpsHandler.SpecOpsHandler.missionFailed
call Status.StatusOverlay.MissionRetryDecline
print Status.StatusOverlay.MissionFailedPanel
print GameControl.control.activeMission
print GameControl.control.easyMissionActive
print GameControl.control.missionSelector
");
        Assert.Equal(new[] { "True", "False" }, All(output, "SpecOpsHandler.SpecOpsHandler.missionFailed"));
        Assert.Equal(new[] { "True", "False" }, All(output, "SpecOpsHandler.SpecOpsHandler.MissionFailAnim"));
        Assert.Equal(new[] { "False", "False" }, All(output, "SpecOpsHandler.SpecOpsHandler.MissionCompleteAnim"));
        Assert.Equal(new[] { "MissionFailedPanel (active)", "MissionFailedPanel (inactive)" }, All(output, "Status.StatusOverlay.MissionFailedPanel"));
        Assert.Equal("10?", P(output, "Status.StatusOverlay.MissionPrice"));
        Assert.Equal(new[] { "1", "0" }, All(output, "SpecOpsHandler.SpecOpsHandler.specialItemTracker"));
        // The retry costs 10 coins, and the next one 500 more.
        Assert.Equal("940", P(output, "GameControl.control.Vault"));
        Assert.Equal("510", P(output, "SpecOpsHandler.MissionRetryPrice"));
        Assert.Equal("False", P(output, "GameControl.control.activeMission"));
        Assert.Equal("False", P(output, "GameControl.control.easyMissionActive"));
        Assert.Equal("0", P(output, "GameControl.control.missionSelector"));
    }

    [Fact]
    public void ASkippedSpecOpsMissionStaysOneOfTheThreeKindsAndTheRunsEndShowsItsStatus()
    {
        const string Skip = "call Store.Store.MissionSkip\nprint GameControl.control.missionSelector\n";
        // Two skips are inserted after the buy and before the level loads by prefixing them to the
        // LoadLevel call in StoreBuy. The run then lasts one second with no comets.
        string output = Host.Play(StoreBuy.Replace("call LevelManager", Skip + Skip + "call LevelManager") + Scenes.Survival + Panel + "run 1\n" + LoseScreen + @"
print Status.StatusOverlay.MissionSuccessPanel
print Status.StatusOverlay.MissionFailedPanel
");
        Assert.DoesNotContain("Exception", output);
        // Each skip draws the selector on, wrapping past 3 to 1.
        Assert.All(All(output, "GameControl.control.missionSelector").Skip(1), s => Assert.InRange(float.Parse(s, CultureInfo.InvariantCulture), 0.01f, 3f));
        // The test accepts either panel being active, because the kind and the outcome after two
        // skips are not fixed; it only requires that the end screen shows a status.
        Assert.Contains("(active)", P(output, "Status.StatusOverlay.MissionSuccessPanel") + P(output, "Status.StatusOverlay.MissionFailedPanel"));
    }

    [Fact]
    public void APotatoMissionsRunSpawnsASpacePotatoAndTouchingItCounts()
    {
        // The selector 1.01 is set directly, without the Store, to select the potato kind. Seventy
        // seconds give the spawner time to produce a Potato clone, and a single touch counts once
        // for both the spec-ops tracker and the potato medal tracker.
        string output = Play(Panel + @"
set GameControl.control.missionSelector 1.01
prefab Potato PotatoScript Rigidbody2D Animator PolygonCollider2D
tag Potato Potato
set Spawner.SpawnController.spawnPotato @Potato
run 70
touch Potato(Clone) Ninja_Player
print SpecOpsHandler.SpecOpsHandler.potatoTracker
print GameControl.control.PotatoMedalTracker
run 1
");
        Assert.DoesNotContain("Exception", output);
        Assert.Equal("1", P(output, "SpecOpsHandler.SpecOpsHandler.potatoTracker"));
        Assert.Equal("1", P(output, "GameControl.control.PotatoMedalTracker"));
    }
}
