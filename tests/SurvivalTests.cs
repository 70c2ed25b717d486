/*
 * Drives the survival game through Host.Play, with a script of commands appended to the
 * Scenes.Survival setup, and then checks the values that the script prints. Each test builds its
 * script as text: it sets fields, creates or tags objects, advances time with run, sends input or
 * method calls, forces contacts with touch, and prints paths. Output lines take the form "path =
 * value". All gathers every value for a path in print order, P reads one through Host.Printed, and
 * F and X turn printed numbers and vectors into floats. The class keeps no state between tests;
 * each test builds its own script.
 */
using System.Globalization;
using Xunit;

// A survival run played from the host on Scenes.Survival: spawns, moves, slashes, scores, pay-outs,
// the shield, death and revives, pause, and the end of the run.
public class SurvivalTests
{
    /// <summary>
    /// Every survival test starts from the same scene. The script only adds to it, so objects such
    /// as Spawner, GameControl and Ninja_Player are already there when the first command runs.
    /// </summary>
    static string Play(string script) => Host.Play(Scenes.Survival + script);

    static string P(string output, string path) => Host.Printed(output, path);

    /// <summary>
    /// Keeps the lines that start with "path = ", cuts that prefix (the path's length plus the
    /// three characters " = ") and strips a trailing '\r' left by CRLF output. Index 0 is the
    /// earliest print, so a path printed twice gives a before and an after value.
    /// </summary>
    static string[] All(string output, string path) =>
        output.Split('\n').Where(l => l.StartsWith(path + " = ")).Select(l => l.Substring(path.Length + 3).TrimEnd('\r')).ToArray();

    /// <summary>
    /// The invariant culture makes "-6.57" parse with a dot separator whatever the machine's
    /// locale.
    /// </summary>
    static float F(string value) => float.Parse(value, CultureInfo.InvariantCulture);

    /// <summary>
    /// Takes the x component of a printed vector: "(-6.57, 3.29, 0.00)" loses its parentheses,
    /// splits on commas, and "-6.57" parses to -6.57.
    /// </summary>
    static float X(string vector) => F(vector.Trim('(', ')').Split(',')[0]);

    // A hazard that kills at one touch, whatever is left of the health bar.
    const string MegaLaser = "new MegaLaser BoxCollider2D\ntag MegaLaser \"Mega Laser\"\n";

    [Fact]
    public void AsteroidsCometsAndCoinGroupsSpawnMoveLeftAndComeFasterAsTheGameSpeedsUp()
    {
        // Samples the same objects at 5 s and again 32 s later. Asteroid x must fall, every
        // velocity must point left, and coin groups must move faster than 4 units a second.
        // spawnRateSmall must drop, and speedModifier must be negative and grow more negative.
        string output = Play(@"
run 5
print AsteroidSmall(Clone).Transform.position
print Spawner.SpawnController.spawnRateSmall
print GameControl.control.speedModifier
run 32
print AsteroidSmall(Clone).Transform.position
print AsteroidSmall(Clone).Rigidbody2D.velocity
print Comet(Clone).Rigidbody2D.velocity
print CoinGroup(Clone).Rigidbody2D.velocity
print Spawner.SpawnController.spawnRateSmall
print GameControl.control.speedModifier
");
        Assert.DoesNotContain("Exception", output);
        string[] at = All(output, "AsteroidSmall(Clone).Transform.position");
        Assert.True(X(at[1]) < X(at[0]));
        Assert.True(X(P(output, "AsteroidSmall(Clone).Rigidbody2D.velocity")) < 0);
        Assert.True(X(P(output, "Comet(Clone).Rigidbody2D.velocity")) < 0);
        Assert.True(X(P(output, "CoinGroup(Clone).Rigidbody2D.velocity")) < -4);
        string[] rate = All(output, "Spawner.SpawnController.spawnRateSmall");
        Assert.True(F(rate[1]) < F(rate[0]));
        string[] speed = All(output, "GameControl.control.speedModifier");
        Assert.True(F(speed[1]) < F(speed[0]) && F(speed[0]) < 0);
    }

    [Fact]
    public void ThePointerMovesTheNinja()
    {
        string output = Play(@"
mouse 1500 900
run 2
print Ninja_Player.Transform.position
");
        // Ninja_Move holds the ninja at an eighth of the screen's width and follows the pointer's height.
        Assert.Equal("(-6.57, 3.29, 0.00)", P(output, "Ninja_Player.Transform.position"));
    }

    [Theory]
    [InlineData("call Ninja_Player.Ninja_Attack.Attack", 0, "LaserWave(Clone).Rigidbody2D.velocity", "(15.00, 0.00)")]
    [InlineData("key Mouse0", 11, "PixelBlast(Clone).SpriteRenderer.color", "RGBA(1.000, 0.000, 0.000, 1.000)")]
    public void AttackFiresTheSlashOfTheEquippedSword(string attack, int sword, string path, string expected)
    {
        // A bool interpolates as True or False, so TapAttack is set only for the sword-11 row.
        // That row fires by pressing Mouse0, while the other row calls Attack directly. The
        // PixelBlast prefab and its reference are set before any time passes.
        string output = Play($@"
set GameControl.control.TapAttack {sword == 11}
set GameControl.control.CurrentSword {sword}
prefab PixelBlast PixelBlast Rigidbody2D SpriteRenderer
set Ninja_Player.Ninja_Attack.PixelBlast @PixelBlast
run 0.1
{attack}
run 0.35
print {path}
");
        Assert.Equal(expected, P(output, path));
    }

    [Fact]
    public void ASlashOnSmallMediumAndLargeAsteroidsAdds5_15_25AndFeedsTheTrackers()
    {
        // The A_Booster makes the slash a LaserWaveLarge, and zero points per second keeps passive
        // scoring out of the totals. The three touches add up step by step: 5, then 5 + 15 = 20,
        // then 20 + 25 = 45. pointTrackerM1 ends at that same 45, and asteroidCountTrackerM1
        // counts all three hits.
        string output = Play(@"
set GameControl.control.A_Booster true
set ScoreManager.ScoreManager.pointsPerSecond 0
run 17
call Ninja_Player.Ninja_Attack.Attack
run 0.35
touch AsteroidSmall(Clone) LaserWaveLarge(Clone)
print GameControl.control.Score
touch AsteroidMed(Clone) LaserWaveLarge(Clone)
print GameControl.control.Score
touch AsteroidLarge(Clone) LaserWaveLarge(Clone)
print GameControl.control.Score
print GameControl.control.SANMedalTracker
print GameControl.control.LANMedalTracker
print MissionHandler.MissionHandler.asteroidCountTrackerM1
print MissionHandler.MissionHandler.pointTrackerM1
");
        Assert.Equal(new[] { "5", "20", "45" }, All(output, "GameControl.control.Score"));
        Assert.Equal("1", P(output, "GameControl.control.SANMedalTracker"));
        Assert.Equal("1", P(output, "GameControl.control.LANMedalTracker"));
        Assert.Equal("3", P(output, "MissionHandler.MissionHandler.asteroidCountTrackerM1"));
        Assert.Equal("45", P(output, "MissionHandler.MissionHandler.pointTrackerM1"));
    }

    [Fact]
    public void WithoutSwordPowerASlashBreaksOnlySmallAsteroids()
    {
        // With no booster the slash is a plain LaserWave. The medium and large touches leave the
        // score at 0, and only the small one adds 5.
        string output = Play(@"
set ScoreManager.ScoreManager.pointsPerSecond 0
run 17
call Ninja_Player.Ninja_Attack.Attack
run 0.35
touch AsteroidMed(Clone) LaserWave(Clone)
touch AsteroidLarge(Clone) LaserWave(Clone)
print GameControl.control.Score
touch AsteroidSmall(Clone) LaserWave(Clone)
print GameControl.control.Score
");
        Assert.Equal(new[] { "0", "5" }, All(output, "GameControl.control.Score"));
    }

    [Fact]
    public void CometSatelliteUfoAndTurretEachDoWhatTheirFileSays()
    {
        // The satellite is tagged A_Med, so its slash scores like a medium asteroid, and the Score
        // printed after it reads 15 because the comet before it adds nothing to Score. The UFO
        // comes from the spawnUFO prefab and the turret's hit display is a separate object. All of
        // them are set before the 32 s run so the spawner and turret can use them.
        string output = Play(@"
set GameControl.control.A_Booster true
set GameControl.control.missionSelector 2.5
set ScoreManager.ScoreManager.pointsPerSecond 0
prefab UFO UFO Rigidbody2D Animator AudioSource PolygonCollider2D
set Spawner.SpawnController.spawnUFO @UFO
new Satellite Satellite Rigidbody2D Animator PolygonCollider2D
tag Satellite A_Med
new Turret Turret Animator AudioSource
new TurretHitPoints SpriteRenderer
set Turret.Turret.HitPoints @TurretHitPoints
run 32
call Ninja_Player.Ninja_Attack.Attack
run 0.35
touch Comet(Clone) LaserWaveLarge(Clone)
print GameControl.control.CometMedalTracker
print MissionHandler.MissionHandler.cometCountTracker
touch Satellite LaserWaveLarge(Clone)
print GameControl.control.Score
touch UFO(Clone) LaserWaveLarge(Clone)
print SpecOpsHandler.SpecOpsHandler.ufoTracker
print GameControl.control.UFOMedalTracker
touch Turret LaserWaveLarge(Clone)
print TurretHitPoints.SpriteRenderer.sprite
print MissionHandler.MissionHandler.turretTracker
");
        Assert.Equal("1", P(output, "GameControl.control.CometMedalTracker"));
        Assert.Equal("1", P(output, "MissionHandler.MissionHandler.cometCountTracker"));
        Assert.Equal("15", P(output, "GameControl.control.Score"));
        Assert.Equal("1", P(output, "SpecOpsHandler.SpecOpsHandler.ufoTracker"));
        Assert.Equal("1", P(output, "GameControl.control.UFOMedalTracker"));
        Assert.Equal("hit_00", P(output, "TurretHitPoints.SpriteRenderer.sprite"));
        Assert.Equal("1", P(output, "MissionHandler.MissionHandler.turretTracker"));
    }

    [Fact]
    public void CoinsAGemAndAReviveTokenPay()
    {
        // The Token is created directly rather than spawned. The coin touch gives Vault 1, and the
        // Diamond clone touched after a further 100 s brings it to 101, a rise of 100. The last
        // one-second run checks that no "couldn't be called" message appears after the pickups.
        string output = Play(@"
new Token ReviveToken Rigidbody2D Animator CircleCollider2D
run 27
touch Coin Ninja_Player
print GameControl.control.Vault
print MissionHandler.MissionHandler.coinTrackerM1
run 100
touch Diamond(Clone) Ninja_Player
print GameControl.control.Vault
touch Token Ninja_Player
print GameControl.control.EtheriumVault
run 1
");
        Assert.Equal(new[] { "1", "101" }, All(output, "GameControl.control.Vault"));
        Assert.Equal("1", P(output, "MissionHandler.MissionHandler.coinTrackerM1"));
        Assert.Equal("1", P(output, "GameControl.control.EtheriumVault"));
        Assert.DoesNotContain("couldn't be called", output);
    }

    [Fact]
    public void ARevivePointWhoseRollFallsIn70To75SpawnsAReviveToken()
    {
        // Creates thirty revive points, each wired to the Token prefab. The assertion needs only
        // one of them to have spawned a Token(Clone) within half a second.
        string points = string.Concat(Enumerable.Range(1, 30).Select(i => $"new RT{i} RTSpawner\nset RT{i}.RTSpawner.ReviveToken @Token\n"));
        string output = Play("prefab Token ReviveToken Rigidbody2D Animator CircleCollider2D\n" + points + "run 0.5\nprint Token(Clone)\n");
        Assert.DoesNotContain("Exception", output);
        Assert.Equal("Token(Clone) (active)", P(output, "Token(Clone)"));
    }

    [Fact]
    public void TheCoinSpawnersReviveTokenChanceComesUpAndSpawnsAToken()
    {
        // Only the coin spawner is given the token prefab here, and the test runs 260 s of play
        // waiting for its chance to produce a token.
        string output = Play(@"
prefab Token ReviveToken Rigidbody2D Animator CircleCollider2D
set Spawner.CoinSpawner.reviveToken @Token
run 260
print Token(Clone)
");
        Assert.Equal("Token(Clone) (active)", P(output, "Token(Clone)"));
    }

    [Fact]
    public void ARevivePointThatMissesRollsAgainAfterItsCooldown()
    {
        // Runs without the survival scene so that a lone revive point is the only spawner.
        // RTSpawnChance is printed at 0.5 s and after each 80.5 s wait, and the three values must
        // not all be equal, which shows it rolled again.
        string output = Host.Play(@"
prefab Token ReviveToken Rigidbody2D Animator CircleCollider2D
new RT RTSpawner
set RT.RTSpawner.ReviveToken @Token
run 0.5
print RT.RTSpawner.RTSpawnChance
run 80.5
print RT.RTSpawner.RTSpawnChance
run 80.5
print RT.RTSpawner.RTSpawnChance
");
        Assert.True(All(output, "RT.RTSpawner.RTSpawnChance").Distinct().Count() > 1);
    }

    [Theory]
    [InlineData(false, false, "1")]
    [InlineData(true, false, "2")]
    [InlineData(false, true, "2")]
    [InlineData(true, true, "4")]
    public void ACoinIsWorthMoreWithTheCoinPhaserOrTheMoneyBooster(bool coinPhaser, bool moneyBooster, string vault)
    {
        // Each pay-out doubles the coin's value on its own: no boost gives 1, one boost gives 2,
        // and both give 1 × 2 × 2 = 4.
        string output = Play($@"
set GameControl.control.coinPhaser {coinPhaser}
set GameControl.control.M_Booster {moneyBooster}
run 27
touch Coin Ninja_Player
print GameControl.control.Vault
");
        Assert.Equal(vault, P(output, "GameControl.control.Vault"));
    }

    [Fact]
    public void HighScoreRisesOnlyOnceTheScorePassesIt()
    {
        // The high score starts at 30. After 2 s it is still 30 and the flag is False. After 4 s
        // the score has passed it, so HighScore equals the printed Score and the flag is True.
        string output = Play(@"
set GameControl.control.HighScore 30
run 2
print GameControl.control.HighScore
print GameControl.control.HighScoreConditionSet
run 2
print GameControl.control.Score
print GameControl.control.HighScore
print GameControl.control.HighScoreConditionSet
");
        // The second HighScore value is compared with whatever Score printed rather than a fixed
        // number, because the exact score at 4 s comes from passive scoring.
        Assert.Equal(new[] { "30", P(output, "GameControl.control.Score") }, All(output, "GameControl.control.HighScore"));
        Assert.Equal(new[] { "False", "True" }, All(output, "GameControl.control.HighScoreConditionSet"));
    }

    [Fact]
    public void HazardsTakeTheShieldThenTheLifeAndDeathOpensTheRevivePrompt()
    {
        // Four separate mines are used so that each touch is a fresh contact, and they are spaced
        // by 1.2 s runs. With S_Booster set, the first touch costs ShieldCount and leaves hitCount
        // at 3. Later touches take 3 to 2 to 1 and then kill, and the MegaLaser is touched once
        // the ninja is already dead.
        string mines = string.Concat(Enumerable.Range(1, 4).Select(i =>
            $"new Mine{i} Contact_Mine Rigidbody2D Animator AudioSource CircleCollider2D\ntag Mine{i} Mine\n"));
        string output = Play("set GameControl.control.S_Booster true\n" + mines + MegaLaser + @"
run 1
touch Ninja_Player Mine1
print Ninja_Player.Ninja_Script.ShieldCount
print HealthBar.HealthBar.hitCount
run 1.2
touch Ninja_Player Mine2
print HealthBar.HealthBar.hitCount
run 1.2
touch Ninja_Player Mine3
print HealthBar.HealthBar.hitCount
print HealthBar.HealthBar.HealthMeter
print Ninja_Script.isAlive
run 1.2
touch Ninja_Player Mine4
print Ninja_Script.isAlive
print GameControl.control.MineMedalTracker
print MissionHandler.MissionHandler.hitTrackerM1
touch Ninja_Player MegaLaser
run 3.5
print GameControl.control.CloseMedalTracker
print PauseMenu.PauseMenu.doubleLifePanel
print PauseMenu.PauseMenu.reviveDoubleCost
print Time.timeScale
");
        Assert.Equal("0", P(output, "Ninja_Player.Ninja_Script.ShieldCount"));
        Assert.Equal(new[] { "3", "2", "1" }, All(output, "HealthBar.HealthBar.hitCount"));
        Assert.Equal("HitBox_01", P(output, "HealthBar.HealthBar.HealthMeter"));
        Assert.Equal(new[] { "True", "False" }, All(output, "Ninja_Script.isAlive"));
        // Each hit feeds the mission hit tracker; the mine medal misses the run's first hit (collisionBuffer starts true).
        Assert.Equal("4", P(output, "MissionHandler.MissionHandler.hitTrackerM1"));
        Assert.Equal("3", P(output, "GameControl.control.MineMedalTracker"));
        // The killing hit and a hazard touched after death end the run once.
        Assert.Equal("1", P(output, "GameControl.control.CloseMedalTracker"));
        Assert.Equal("doubleLifePanel (active)", P(output, "PauseMenu.PauseMenu.doubleLifePanel"));
        Assert.Equal("Revive for 1 ?", P(output, "PauseMenu.PauseMenu.reviveDoubleCost"));
        Assert.Equal("0", P(output, "Time.timeScale"));
    }

    [Fact]
    public void ARevivePaidWithEtheriumSpendsItAndDoublesTheCost()
    {
        // Revive costs double with each use. With 3 Etherium, the first revive costs 1 and leaves
        // 2. The prompt then reads 2, and paying it leaves 0, after which reviveCost is 4. A
        // revive restores hitCount to 3 and sets timeScale back to 1.
        string output = Play("set GameControl.control.EtheriumVault 3\n" + MegaLaser + @"
run 1
touch Ninja_Player MegaLaser
run 3.5
call Ninja_Player.Ninja_Script.restartPlayer
run 4.5
print Ninja_Script.isAlive
print HealthBar.HealthBar.hitCount
print GameControl.control.EtheriumVault
print Time.timeScale
touch Ninja_Player MegaLaser
run 3.5
print PauseMenu.PauseMenu.reviveDoubleCost
call Ninja_Player.Ninja_Script.restartPlayer
run 4.5
print GameControl.control.EtheriumVault
print Ninja_Player.Ninja_Script.reviveCost
");
        Assert.Equal("True", P(output, "Ninja_Script.isAlive"));
        Assert.Equal("3", P(output, "HealthBar.HealthBar.hitCount"));
        Assert.Equal("1", P(output, "Time.timeScale"));
        Assert.Equal("Revive for 2 ?", P(output, "PauseMenu.PauseMenu.reviveDoubleCost"));
        Assert.Equal(new[] { "2", "0" }, All(output, "GameControl.control.EtheriumVault"));
        Assert.Equal("4", P(output, "Ninja_Player.Ninja_Script.reviveCost"));
    }

    [Fact]
    public void WithTooLittleEtheriumThePanelOpensAndAnExtraLifeRevivesForFree()
    {
        // Etherium is 0 here, as the final vault print shows. restartPlayer therefore opens the
        // insufficient panel, keeps time stopped and leaves the ninja dead. The free revive works
        // after the panel is closed and spends no Etherium.
        string output = Play(MegaLaser + @"
run 1
touch Ninja_Player MegaLaser
run 3.5
call Ninja_Player.Ninja_Script.restartPlayer
run 0.1
print PauseMenu.PauseMenu.InsufficientEtheriumPanel
print Time.timeScale
print Ninja_Script.isAlive
call PauseMenu.PauseMenu.CloseIEPanel
call Ninja_Player.Ninja_Script.restartPlayerFree
run 4.5
print Ninja_Script.isAlive
print GameControl.control.EtheriumVault
touch Ninja_Player MegaLaser
run 3.5
print PauseMenu.PauseMenu.extraLifePanel
");
        Assert.Equal("InsufficientEtheriumPanel (active)", P(output, "PauseMenu.PauseMenu.InsufficientEtheriumPanel"));
        Assert.Equal("0", P(output, "Time.timeScale"));
        Assert.Equal(new[] { "False", "True" }, All(output, "Ninja_Script.isAlive"));
        Assert.Equal("0", P(output, "GameControl.control.EtheriumVault"));
        // The free life is used up: the next death offers only the paid revive.
        Assert.Equal("extraLifePanel (active)", P(output, "PauseMenu.PauseMenu.extraLifePanel"));
    }

    [Fact]
    public void PauseByEscapeOrButtonStopsTimeAndResumeStartsIt()
    {
        // Score must not move during 2 s while paused by Escape. After switchPause it must rise.
        // pauseGameMenu stops time again for the 61 s that feed the pause medal.
        string output = Play(@"
run 1
key Escape
run 0.1
print PauseMenu.PauseMenu.pausePanel
print Time.timeScale
print GameControl.control.Score
run 2
print GameControl.control.Score
call PauseMenu.PauseMenu.switchPause
run 0.5
print PauseMenu.PauseMenu.pausePanel
print Time.timeScale
print GameControl.control.Score
call PauseMenu.PauseMenu.pauseGameMenu
run 0.1
print Time.timeScale
run 61
print GameControl.control.PauseMedalTracker
");
        Assert.Equal(new[] { "pausePanel (active)", "pausePanel (inactive)" }, All(output, "PauseMenu.PauseMenu.pausePanel"));
        Assert.Equal(new[] { "0", "1", "0" }, All(output, "Time.timeScale"));
        string[] score = All(output, "GameControl.control.Score");
        Assert.Equal(score[0], score[1]);
        Assert.True(F(score[2]) > F(score[1]));
        // A pause of a minute counts once for the pause medal.
        Assert.Equal("1", P(output, "GameControl.control.PauseMedalTracker"));
    }

    [Fact]
    public void AnAsteroidThatMeetsABufferBreaksUp()
    {
        // A small rock touching an object tagged buffer disables its collider, and the Animator
        // printout must report destroyed=True.
        string output = Play(@"
new Rock Asteroid Rigidbody2D Animator ParticleSystem AudioSource PolygonCollider2D
tag Rock A_Small
new Buffer BoxCollider2D
tag Buffer buffer
run 0.1
touch Rock Buffer
print Rock.PolygonCollider2D.enabled
print Rock.Animator
");
        Assert.DoesNotContain("Exception", output);
        Assert.Equal("False", P(output, "Rock.PolygonCollider2D.enabled"));
        Assert.Contains("destroyed=True", P(output, "Rock.Animator"));
    }

    // An owner (a gem or comet) at a place, with its trail as a child at the same place.
    static string WithTrail(string owner, string ownerType, string trail, string trailType, string at) =>
        $"new {owner} {ownerType} Rigidbody2D Animator AudioSource PolygonCollider2D\nset {owner}.Transform.position {at}\n" +
        $"new {trail} {trailType} ParticleSystem\nset {trail}.Transform.position {at}\nset {trail}.Transform.parent @{owner}\n";

    [Fact]
    public void EachTrailFollowsItsOwnGemOrCometAndGoesWithIt()
    {
        // Each kind of owner gets two copies, one at the origin and one elsewhere, so a trail that
        // followed the wrong owner would print a different position. GemA is then collected and
        // time keeps running, so any exception from the remaining trail shows up in the output.
        string output = Play(WithTrail("GemA", "Gem", "TrailA", "GemParticle", "0 0 0") + WithTrail("GemB", "Gem", "TrailB", "GemParticle", "10 3 0") +
            WithTrail("CometA", "Comet", "SparksA", "CometParticle", "0 0 0") + WithTrail("CometB", "Comet", "SparksB", "CometParticle", "10 8 0") +
            WithTrail("OreA", "EtheriumComet", "GlowA", "EtheriumParticles", "0 0 0") + WithTrail("OreB", "EtheriumComet", "GlowB", "EtheriumParticles", "10 4 0") + @"
run 1
print GemB.Transform.position
print TrailB.Transform.position
print CometB.Transform.position
print SparksB.Transform.position
print OreB.Transform.position
print GlowB.Transform.position
touch GemA Ninja_Player
run 2.5
print TrailB.Transform.position
");
        Assert.DoesNotContain("Exception", output);
        Assert.Equal(P(output, "GemB.Transform.position"), All(output, "TrailB.Transform.position")[0]);
        Assert.Equal(P(output, "CometB.Transform.position"), P(output, "SparksB.Transform.position"));
        Assert.Equal(P(output, "OreB.Transform.position"), P(output, "GlowB.Transform.position"));
    }

    [Fact]
    public void AMoneyBoosterCollectedInOneRunWorksInTheNext()
    {
        // The quoted name lets the booster object carry a space. Both touches must leave Coin2X
        // True.
        const string Money = "new \"Money Booster\" Booster Animator Rigidbody2D CircleCollider2D\ntag \"Money Booster\" Booster\n" +
            "run 0.1\ntouch Ninja_Player \"Money Booster\"\nprint ScoreManager.Coin2X\n";
        // After LoadLevel the survival setup is appended again, so the same pickup script runs
        // against a freshly built scene.
        string output = Play(Money + "call LevelManager.LevelManager.LoadLevel Survival\nrun 0.1\n" + Scenes.Survival + Money);
        Assert.Contains("scene: Survival", output);
        Assert.Equal(new[] { "True", "True" }, All(output, "ScoreManager.Coin2X"));
    }

    [Fact]
    public void EndLevelUsesUpTheBoostersAndTheLoseScreenShowsTheRunsCoins()
    {
        // With the money booster, the coin is worth 2, and the Lose Screen must show that amount.
        // Ending the level clears M_Booster and takes one from each booster count: 3 becomes 2 and
        // 1 becomes 0.
        string output = Play(@"
set GameControl.control.M_Booster true
set GameControl.control.M_BoosterCount 3
set GameControl.control.S_Booster true
set GameControl.control.S_BoosterCount 1
run 27
touch Coin Ninja_Player
run 0.2
call PauseMenu.PauseMenu.endLevel
run 1
new LoseScreen LooseScreenCoins
run 0.1
print LoseScreen.LooseScreenCoins.CoinsCollected
print GameControl.control.M_Booster
print GameControl.control.M_BoosterCount
print GameControl.control.S_BoosterCount
");
        Assert.Contains("scene: Lose Screen", output);
        Assert.Equal("COINS: 2", P(output, "LoseScreen.LooseScreenCoins.CoinsCollected"));
        Assert.Equal("False", P(output, "GameControl.control.M_Booster"));
        Assert.Equal("2", P(output, "GameControl.control.M_BoosterCount"));
        Assert.Equal("0", P(output, "GameControl.control.S_BoosterCount"));
    }
}
