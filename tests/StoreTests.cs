/*
 * Each store test builds a store screen under a GameControl, calls its Select, Buy and Equip
 * methods in that order, and prints the GameControl fields. Most then call LoadLevel Survival and
 * append the Run lines, so the run reads those same fields. GameControl is what carries a purchase
 * from the store into the run. The persistence test instead shares a data folder between two
 * Plays. Assertions read the printed lines through P, and X turns a printed position into its x
 * value.
 */
using System.Globalization;
using Xunit;

// The store screens (missiles, swords, costumes, boosters) as a player uses them, and what the items
// bought and equipped there do in a survival run built from the smallest scene the checks need.
public class StoreTests
{
    /// <summary>
    /// These are the run objects the store items act on, appended after a GameControl line and,
    /// where a store is used, after LoadLevel Survival. Each test adds only the extra objects its
    /// check needs, such as a magnet, a coin or a booster pickup.
    /// </summary>
    const string Run = @"
new Menu LevelManager
new Stars StarControl
new Missions MissionHandler MissionSelector MissionDisplay Animator
new SpecOps SpecOpsHandler
new Score ScoreManager
new Health HealthBar
new Ninja_Player Ninja_Script Ninja_Attack Animator AudioSource ParticleSystem CircleCollider2D
tag Ninja_Player Player
new Missile MissileManager Animator BoxCollider2D
new Sword SwordManager Animator
new Pause PauseMenu
new Events EventSystem
";

    /// <summary>
    /// Gives the value printed for a path. Where a path is printed twice it yields the later value,
    /// as the booster test shows with Vault 50 and then 52, so earlier prints are checked with
    /// Contains on the raw output.
    /// </summary>
    static string P(string output, string path) => Host.Printed(output, path);

    /// <summary>
    /// Takes the x of a printed vector written in brackets with comma-separated parts: the brackets
    /// are trimmed and the first field is parsed. The invariant culture keeps the dot as the
    /// decimal sign whatever the machine's locale.
    /// </summary>
    static float X(string position) => float.Parse(position.Trim('(', ')').Split(',')[0], CultureInfo.InvariantCulture);

    [Fact]
    public void MagnetronBoughtAndEquippedInTheStorePullsCoinsInTheRun()
    {
        // Missile 10 costs 35000 here, since the vault goes from 40000 to 5000. The run after
        // LoadLevel must see CurrentMissile 10 through GameControl, which the Missile animator and
        // the enabled magnet collider show.
        string output = Host.Play(@"
new GameControl GameControl
new Menu LevelManager
set GameControl.control.Vault 40000
new Missiles Store AudioSource
run 0.1
call Missiles.Store.SelectMissile 10
call Missiles.Store.BuyMissile
call Missiles.Store.EquipMissile
print Missiles.Store.m10
print GameControl.control.Vault
print GameControl.control.Missile_10
print GameControl.control.TotalMissiles
print GameControl.control.MissileMedalTracker
print GameControl.control.CurrentMissile
call Menu.LevelManager.LoadLevel Survival
run 1
" + Run + @"
new Magnet Magnet Animator CircleCollider2D
new Coin Coin Rigidbody2D SpriteRenderer Animator CircleCollider2D
tag Coin Coin
set Coin.Transform.position 10 0 0
run 0.1
print Missile.Animator
print Magnet.CircleCollider2D.enabled
print MissionHandler.controller.missileBuyTracker
touch Coin Magnet
run 0.1
print Coin.Transform.position
");

        Assert.Equal("EQUIPPED", P(output, "Missiles.Store.m10"));
        Assert.Equal("5000", P(output, "GameControl.control.Vault"));
        Assert.Equal("True", P(output, "GameControl.control.Missile_10"));
        Assert.Equal("1", P(output, "GameControl.control.TotalMissiles"));
        Assert.Equal("1", P(output, "GameControl.control.MissileMedalTracker"));
        Assert.Equal("10", P(output, "GameControl.control.CurrentMissile"));
        // The run's missile animator is handed the equipped number, and the mission handler counts
        // the purchase once.
        Assert.Contains("missileCount=10", P(output, "Missile.Animator"));
        Assert.Equal("1", P(output, "MissionHandler.controller.missileBuyTracker"));
        Assert.Equal("True", P(output, "Magnet.CircleCollider2D.enabled"));
        // Drifting alone the coin would be near x = 9.2 after 0.2 s; the magnet pulls it towards the ninja at 0.
        Assert.True(X(P(output, "Coin.Transform.position")) < 8f, output);
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void MurfPushesAsteroidsAwayFromTheNinja()
    {
        // CurrentMissile is set to 3 straight in GameControl, with no store, and the test expects
        // Murfy's collider to be enabled. The rock's velocity is zeroed after the first frame, so
        // any later movement comes from the touch.
        string output = Host.Play(@"
new GameControl GameControl
set GameControl.control.CurrentMissile 3
" + Run + @"
new Murfy Murfy Animator CircleCollider2D
new Rock Asteroid Animator Rigidbody2D ParticleSystem AudioSource PolygonCollider2D
tag Rock A_Small
set Rock.Transform.position 3 0 0
run 0.1
set Rock.Rigidbody2D.velocity 0 0
print Murfy.CircleCollider2D.enabled
print Rock.Transform.position
touch Rock Murfy
run 0.2
print Rock.Transform.position
");

        Assert.Equal("True", P(output, "Murfy.CircleCollider2D.enabled"));
        // Collects both printed rock positions in order; 26 is the length of the
        // "Rock.Transform.position = " prefix.
        string[] positions = output.Split('\n').Where(l => l.StartsWith("Rock.Transform.position = ")).Select(l => l.Substring(26)).ToArray();
        // The rock starts at x = 3, so a push away from the ninja shows as a larger x.
        Assert.True(X(positions[1]) > X(positions[0]), output);
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void SwordBoughtAndEquippedInTheStoreSlashesInTheRun()
    {
        // Sword 11 takes all 150000 coins, leaving exactly 0. In the run the test waits 2 seconds
        // before calling Attack, then expects the sword manager on 11 and an active PixelBlast
        // clone.
        string output = Host.Play(@"
new GameControl GameControl
new Menu LevelManager
set GameControl.control.Vault 150000
new Swords StoreSwords AudioSource
run 0.1
call Swords.StoreSwords.SelectSword 11
call Swords.StoreSwords.BuySword
call Swords.StoreSwords.EquipSword
print Swords.StoreSwords.s11
print GameControl.control.Vault
print GameControl.control.Sword_11
print GameControl.control.CurrentSword
call Menu.LevelManager.LoadLevel Survival
run 1
" + Run + @"
run 2
call Ninja_Player.Ninja_Attack.Attack
run 0.5
print Sword.SwordManager.currentSword
print PixelBlast(Clone)
");

        Assert.Equal("EQUIPPED", P(output, "Swords.StoreSwords.s11"));
        Assert.Equal("0", P(output, "GameControl.control.Vault"));
        Assert.Equal("True", P(output, "GameControl.control.Sword_11"));
        Assert.Equal("11", P(output, "GameControl.control.CurrentSword"));
        Assert.Equal("11", P(output, "Sword.SwordManager.currentSword"));
        Assert.Equal("PixelBlast(Clone) (active)", P(output, "PixelBlast(Clone)"));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void CostumeBoughtAndEquippedInTheStoreIsWornInTheRun()
    {
        // Costume 2 costs 2000, taking the vault from 2500 to 500. After the purchase the
        // costume's price field shows EQUIPPED instead of a price, and the run's ninja animator
        // gets Costume=2.
        string output = Host.Play(@"
new GameControl GameControl
new Menu LevelManager
set GameControl.control.Vault 2500
new Costumes StoreCostume_02 AudioSource
run 0.1
call Costumes.StoreCostume_02.SelectCostume 2
call Costumes.StoreCostume_02.BuyCostume
call Costumes.StoreCostume_02.equipCostume
print Costumes.StoreCostume_02.costumePrice_02
print GameControl.control.Vault
print GameControl.control.Costume_02
print GameControl.control.TotalCostumes
print GameControl.control.CostumeMedalTracker
print GameControl.control.PlayerCostume
call Menu.LevelManager.LoadLevel Survival
run 1
" + Run + @"
run 0.1
print Ninja_Player.Animator
");

        Assert.Equal("EQUIPPED", P(output, "Costumes.StoreCostume_02.costumePrice_02"));
        Assert.Equal("500", P(output, "GameControl.control.Vault"));
        Assert.Equal("True", P(output, "GameControl.control.Costume_02"));
        Assert.Equal("1", P(output, "GameControl.control.TotalCostumes"));
        Assert.Equal("1", P(output, "GameControl.control.CostumeMedalTracker"));
        Assert.Equal("2", P(output, "GameControl.control.PlayerCostume"));
        Assert.Contains("Costume=2", P(output, "Ninja_Player.Animator"));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void CostumeBrowsedWithTheArrowsIsBoughtAndEquipped()
    {
        // CostumeHandler gets both arrow buttons, and one step forward lands on costume 1.
        // costumePricer is called before BuyCostume, and the handler shows the price 1,000 with a
        // thousands comma, the amount the vault drops from 1500 to 500.
        string output = Host.Play(@"
new GameControl GameControl
set GameControl.control.Vault 1500
new Fwd Button
new Bck Button
new Display Image CostumeHandler
set Display.CostumeHandler.BtnFwd @Fwd
set Display.CostumeHandler.BtnBck @Bck
new Costumes StoreCostume AudioSource
run 0.1
call Display.CostumeHandler.changeCostumeNumberPlus
call Costumes.StoreCostume.costumePricer
print Display.CostumeHandler.costumePrice
print Display.Image.sprite
call Costumes.StoreCostume.BuyCostume
call Costumes.StoreCostume.equipCostume
run 0.1
print Costumes.StoreCostume.costumeImage.sprite
print GameControl.control.Vault
print GameControl.control.Costume_01
print GameControl.control.TotalCostumes
print GameControl.control.PlayerCostume
");

        Assert.Equal("1,000", P(output, "Display.CostumeHandler.costumePrice"));
        Assert.Equal("SuperPunk", P(output, "Display.Image.sprite"));
        Assert.Equal("SuperPunk_Equipped", P(output, "Costumes.StoreCostume.costumeImage.sprite"));
        Assert.Equal("500", P(output, "GameControl.control.Vault"));
        Assert.Equal("True", P(output, "GameControl.control.Costume_01"));
        Assert.Equal("1", P(output, "GameControl.control.TotalCostumes"));
        Assert.Equal("1", P(output, "GameControl.control.PlayerCostume"));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void BoostersBoughtAndEquippedActInTheRunAndAreUsedUpAtItsEnd()
    {
        // The script buys two shields, then one each of attack, money, shooting-star inverter and
        // extra life. Boosters 1 to 4 are then equipped, which brings BoosterMedalTracker to 4,
        // while the extra life is bought but never equipped.
        string output = Host.Play(@"
new GameControl GameControl
new Menu LevelManager
set GameControl.control.Vault 5500
new Boosters StoreBooster BoosterEquip AudioSource
run 0.1
call Boosters.StoreBooster.SelectBooster 1
call Boosters.StoreBooster.BuyBooster
call Boosters.StoreBooster.BuyBooster
call Boosters.StoreBooster.SelectBooster 2
call Boosters.StoreBooster.BuyBooster
call Boosters.StoreBooster.SelectBooster 3
call Boosters.StoreBooster.BuyBooster
call Boosters.StoreBooster.SelectBooster 4
call Boosters.StoreBooster.BuyBooster
call Boosters.StoreBooster.SelectBooster 5
call Boosters.StoreBooster.BuyBooster
print Boosters.StoreBooster.LBooster
print GameControl.control.Vault
print Boosters.StoreBooster.SB_C
call Boosters.BoosterEquip.SelectBooster 1
call Boosters.BoosterEquip.euipBooster
call Boosters.BoosterEquip.SelectBooster 2
call Boosters.BoosterEquip.euipBooster
call Boosters.BoosterEquip.SelectBooster 3
call Boosters.BoosterEquip.euipBooster
call Boosters.BoosterEquip.SelectBooster 4
call Boosters.BoosterEquip.euipBooster
print GameControl.control.BoosterMedalTracker
call Menu.LevelManager.LoadLevel Survival
run 1
" + Run + @"
new Spawner CoinSpawner
prefab Group
prefab Plus_Coin
set Spawner.CoinSpawner.coinGroup @Group
set Spawner.CoinSpawner.PlusCoin @Plus_Coin
new Coin Coin Rigidbody2D SpriteRenderer Animator CircleCollider2D
tag Coin Coin
new ""Money Booster"" Booster Animator Rigidbody2D CircleCollider2D
tag ""Money Booster"" Booster
run 0.1
print Ninja_Player.Ninja_Script.ShieldCount
print Ninja_Script.SwordCount
print ScoreManager.Coin2X
touch Ninja_Player Coin
print GameControl.control.Vault
touch Ninja_Player ""Money Booster""
print ScoreManager.Coin3X
run 120
print Plus_Coin(Clone)
call Pause.PauseMenu.endLevel
run 0.1
print GameControl.control.S_BoosterCount
print GameControl.control.A_BoosterCount
print GameControl.control.M_BoosterCount
print GameControl.control.SS_BoosterCount
print GameControl.control.L_BoosterCount
print GameControl.control.S_Booster
print GameControl.control.A_Booster
print GameControl.control.M_Booster
print GameControl.control.SS_Booster
");

        // Shield 2 x 100, attack 250, money 1000 (no coin phaser), shooting-star inverter 1500, extra life 2500.
        Assert.Equal("2", P(output, "Boosters.StoreBooster.SB_C"));
        Assert.Equal("selected", P(output, "Boosters.StoreBooster.LBooster"));
        Assert.Equal("4", P(output, "GameControl.control.BoosterMedalTracker"));
        Assert.Equal("1", P(output, "Ninja_Player.Ninja_Script.ShieldCount"));
        Assert.Equal("2", P(output, "Ninja_Script.SwordCount"));
        Assert.Equal("True", P(output, "ScoreManager.Coin2X"));
        // 5500 less the 5450 spent leaves 50. One coin touched with Coin2X on then brings the
        // vault to 52, so that coin adds 2.
        Assert.Contains("GameControl.control.Vault = 50\n", output);
        Assert.Equal("52", P(output, "GameControl.control.Vault"));
        Assert.Equal("True", P(output, "ScoreManager.Coin3X"));
        // After 120 seconds of the run, with the coin spawner given the Plus_Coin prefab, a
        // Plus_Coin clone must exist.
        Assert.Equal("Plus_Coin(Clone) (active)", P(output, "Plus_Coin(Clone)"));
        Assert.Contains("scene: Lose Screen", output);
        // endLevel goes to the Lose Screen and uses up the equipped boosters. Of the two shields
        // one is left and the other equipped counts fall to 0. The unequipped extra life stays at
        // 1, and every equipped flag is cleared.
        Assert.Equal("1", P(output, "GameControl.control.S_BoosterCount"));
        Assert.Equal("0", P(output, "GameControl.control.A_BoosterCount"));
        Assert.Equal("0", P(output, "GameControl.control.M_BoosterCount"));
        Assert.Equal("0", P(output, "GameControl.control.SS_BoosterCount"));
        Assert.Equal("1", P(output, "GameControl.control.L_BoosterCount"));
        foreach (string booster in new[] { "S", "A", "M", "SS" })
            Assert.Equal("False", P(output, "GameControl.control." + booster + "_Booster"));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void BoosterPickUpsInTheRunRaiseShieldAttackAndCoinValue()
    {
        // These pickups come with no store purchase; each booster is touched once in the run.
        string output = Host.Play(@"
new GameControl GameControl
" + Run + @"
new ""Shield Booster"" Booster Animator Rigidbody2D CircleCollider2D
new ""Attack Booster"" Booster Animator Rigidbody2D CircleCollider2D
new ""Money Booster"" Booster Animator Rigidbody2D CircleCollider2D
tag ""Shield Booster"" Booster
tag ""Attack Booster"" Booster
tag ""Money Booster"" Booster
run 0.1
touch Ninja_Player ""Shield Booster""
touch Ninja_Player ""Attack Booster""
touch Ninja_Player ""Money Booster""
run 0.1
print Ninja_Player.Ninja_Script.ShieldCount
print MissileManager.shielded
print Ninja_Script.SwordCount
print Sword.Animator
print ScoreManager.Coin2X
print Health.HealthBar.hitCount
");

        // One of each pickup gives a shield, sword power 1 and doubled coins, and the test also
        // expects HealthBar's hitCount at 3.
        Assert.Equal("1", P(output, "Ninja_Player.Ninja_Script.ShieldCount"));
        Assert.Equal("True", P(output, "MissileManager.shielded"));
        Assert.Equal("1", P(output, "Ninja_Script.SwordCount"));
        Assert.Contains("SwordPower=1", P(output, "Sword.Animator"));
        Assert.Equal("True", P(output, "ScoreManager.Coin2X"));
        Assert.Equal("3", P(output, "Health.HealthBar.hitCount"));
        Assert.DoesNotContain("Exception", output);
    }

    /// <summary>
    /// The money booster, id 3, is priced 1,000 without the coin phaser and 5,000 with it. Both
    /// rows start with 5000 coins, so the second row empties the vault.
    /// </summary>
    [Theory]
    [InlineData(false, "1,000", "4000")]
    [InlineData(true, "5,000", "0")]
    public void MoneyBoosterCostsMoreWithTheCoinPhaser(bool coinPhaser, string priceText, string vaultAfter)
    {
        // The bool is lower-cased for the script, matching the true and false the other scripts
        // write.
        string output = Host.Play($@"
new GameControl GameControl
set GameControl.control.Vault 5000
set GameControl.control.coinPhaser {coinPhaser.ToString().ToLowerInvariant()}
new Boosters StoreBooster AudioSource
run 0.1
call Boosters.StoreBooster.SelectBooster 3
call Boosters.StoreBooster.BuyBooster
print Boosters.StoreBooster.MB_Price
print GameControl.control.Vault
print GameControl.control.M_BoosterCount
");

        Assert.Equal(priceText, P(output, "Boosters.StoreBooster.MB_Price"));
        Assert.Equal(vaultAfter, P(output, "GameControl.control.Vault"));
        Assert.Equal("1", P(output, "GameControl.control.M_BoosterCount"));
    }

    [Fact]
    public void ShortOfCoinsNothingIsBoughtAndWhatIsNotOwnedIsNotEquipped()
    {
        // 999 coins are one short of missile 1 at 1000 and short of each other pick. One extra
        // life is in stock but none is equipped. Each refused buy opens the insufficient-funds
        // panel, which is closed before the next try.
        string output = Host.Play(@"
new GameControl GameControl
set GameControl.control.Vault 999
set GameControl.control.L_BoosterCount 1
new Funds InsufficientFunds
new Missiles Store AudioSource
new Swords StoreSwords AudioSource
new Costumes StoreCostume_02 AudioSource
new Boosters StoreBooster BoosterEquip AudioSource
run 0.1
call Missiles.Store.SelectMissile 1
call Missiles.Store.BuyMissile
print Missiles.Store.description
print Funds.InsufficientFunds.InsufficientPanel
call Funds.InsufficientFunds.CloseInsCoinsPanel
call Missiles.Store.EquipMissile
print Missiles.Store.description
call Swords.StoreSwords.SelectSword 1
call Swords.StoreSwords.BuySword
print Funds.InsufficientFunds.InsufficientPanel
call Funds.InsufficientFunds.CloseInsCoinsPanel
call Swords.StoreSwords.EquipSword
print Swords.StoreSwords.description
call Costumes.StoreCostume_02.SelectCostume 1
call Costumes.StoreCostume_02.BuyCostume
print Funds.InsufficientFunds.InsufficientPanel
call Funds.InsufficientFunds.CloseInsCoinsPanel
call Costumes.StoreCostume_02.equipCostume
print Costumes.StoreCostume_02.costumeDescription
call Boosters.StoreBooster.SelectBooster 3
call Boosters.StoreBooster.BuyBooster
print Funds.InsufficientFunds.InsufficientPanel
call Boosters.BoosterEquip.SelectBooster 3
call Boosters.BoosterEquip.euipBooster
print Boosters.BoosterEquip.descriptionBooster
call Boosters.BoosterEquip.SelectBooster 5
call Boosters.BoosterEquip.euipBooster
print GameControl.control.Vault
print GameControl.control.DeclinedMedalTracker
print GameControl.control.Missile_01
print GameControl.control.Sword_01
print GameControl.control.Costume_01
print GameControl.control.M_BoosterCount
print GameControl.control.M_Booster
print GameControl.control.L_Booster
print GameControl.control.CurrentMissile
print GameControl.control.CurrentSword
print GameControl.control.PlayerCostume
");

        // The short-of-cash text is printed first and then replaced by the not-owned text after
        // the failed equip, hence Contains here and P on the next line.
        Assert.Contains("Missiles.Store.description = Whoa there big spender, looks like you are short on cash!", output);
        Assert.Equal("You don't own this missile.", P(output, "Missiles.Store.description"));
        // Four refused buys (missile, sword, costume and money booster) show the panel four times
        // and count four declines.
        Assert.Equal(4, output.Split('\n').Count(l => l == "Funds.InsufficientFunds.InsufficientPanel = InsufficientPanel (active)"));
        Assert.Equal("You don't own this Sword.", P(output, "Swords.StoreSwords.description"));
        Assert.Equal("You don't own this costume.", P(output, "Costumes.StoreCostume_02.costumeDescription"));
        Assert.Equal("Looks like you don't have any of these boosters to equip.", P(output, "Boosters.BoosterEquip.descriptionBooster"));
        Assert.Equal("999", P(output, "GameControl.control.Vault"));
        Assert.Equal("4", P(output, "GameControl.control.DeclinedMedalTracker"));
        // Nothing becomes owned or equipped. Even the extra life in stock is not switched on by
        // euipBooster with id 5, and the equipped slots stay 0.
        foreach (string item in new[] { "Missile_01", "Sword_01", "Costume_01", "M_Booster", "L_Booster" })
            Assert.Equal("False", P(output, "GameControl.control." + item));
        Assert.Equal("0", P(output, "GameControl.control.M_BoosterCount"));
        foreach (string equipped in new[] { "CurrentMissile", "CurrentSword", "PlayerCostume" })
            Assert.Equal("0", P(output, "GameControl.control." + equipped));
    }

    [Fact]
    public void BoughtAndEquippedItemsComeBackOnTheNextStartAndAreNotSoldTwice()
    {
        // The first start buys and equips missile 3, sword 1, costume 2 and one shield booster for
        // 12100 of the 20000 coins. It ends with run 1, as the other save tests do, before the
        // second Play reads this folder.
        string data = Host.NewDataFolder();
        Host.Play(@"
new GameControl GameControl
set GameControl.control.Vault 20000
new Missiles Store AudioSource
new Swords StoreSwords AudioSource
new Costumes StoreCostume_02 AudioSource
new Boosters StoreBooster BoosterEquip AudioSource
run 0.1
call Missiles.Store.SelectMissile 3
call Missiles.Store.BuyMissile
call Missiles.Store.EquipMissile
call Swords.StoreSwords.SelectSword 1
call Swords.StoreSwords.BuySword
call Swords.StoreSwords.EquipSword
call Costumes.StoreCostume_02.SelectCostume 2
call Costumes.StoreCostume_02.BuyCostume
call Costumes.StoreCostume_02.equipCostume
call Boosters.StoreBooster.SelectBooster 1
call Boosters.StoreBooster.BuyBooster
call Boosters.BoosterEquip.SelectBooster 1
call Boosters.BoosterEquip.euipBooster
run 1
", data);

        // The second start must show every item as owned and equipped and refuse to sell missile 3
        // and sword 1 again. It must reject costume 8374 as a promo without owning it, and still
        // sell missile 1.
        string output = Host.Play(@"
new GameControl GameControl
new Missiles Store AudioSource
new Swords StoreSwords AudioSource
new Costumes StoreCostume_02 AudioSource
new Boosters StoreBooster AudioSource
run 0.1
call Swords.StoreSwords.BuySword
print GameControl.control.hasMissionSword
print GameControl.control.Vault
print Missiles.Store.m3
print Swords.StoreSwords.s1
print Costumes.StoreCostume_02.costumePrice_02
print Boosters.StoreBooster.SB_C
print GameControl.control.S_Booster
call Missiles.Store.SelectMissile 3
call Missiles.Store.BuyMissile
print Missiles.Store.description
call Swords.StoreSwords.SelectSword 1
call Swords.StoreSwords.BuySword
print Swords.StoreSwords.description
call Costumes.StoreCostume_02.SelectCostume 8374
call Costumes.StoreCostume_02.BuyCostume
print Costumes.StoreCostume_02.costumeDescription
call Missiles.Store.SelectMissile 1
call Missiles.Store.BuyMissile
print GameControl.control.TotalMissiles
print GameControl.control.Costume_8374
print GameControl.control.Vault
", data);

        // 20000 - missile 5000 - sword 5000 - costume 2000 - shield booster 100
        Assert.Contains("GameControl.control.Vault = 7900\n", output);
        Assert.Equal("EQUIPPED", P(output, "Missiles.Store.m3"));
        Assert.Equal("EQUIPPED", P(output, "Swords.StoreSwords.s1"));
        // Buy before any pick is the owned basic sword: not sold again, no sword bought for the missions.
        Assert.Equal("False", P(output, "GameControl.control.hasMissionSword"));
        Assert.Equal("EQUIPPED", P(output, "Costumes.StoreCostume_02.costumePrice_02"));
        // Of the one shield bought, one remains in stock and it is still equipped.
        Assert.Equal("1", P(output, "Boosters.StoreBooster.SB_C"));
        Assert.Equal("True", P(output, "GameControl.control.S_Booster"));
        Assert.Equal("No need to buy it twice, it's not like you can ride two of them.", P(output, "Missiles.Store.description"));
        Assert.Equal("No need to buy it twice, it's not like you can ride two of them.", P(output, "Swords.StoreSwords.description"));
        Assert.StartsWith("Whoops! Looks like this is a promo costume", P(output, "Costumes.StoreCostume_02.costumeDescription"));
        // Missile 1 joins missile 3 as the second owned missile, costing 1000: the vault goes from
        // 7900 down to 6900.
        Assert.Equal("2", P(output, "GameControl.control.TotalMissiles"));
        Assert.Equal("False", P(output, "GameControl.control.Costume_8374"));
        Assert.Equal("6900", P(output, "GameControl.control.Vault"));
    }
}
