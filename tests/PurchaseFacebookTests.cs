/*
 * Exercises in-app purchases and Facebook flows through scripted scenes. Button wires an IAPButton
 * whose purchase-complete and purchase-failed events call methods on the Shop object by name.
 * ReviveShortOfEtherium leaves a survival run paused at the Etherium panel after a failed revive.
 * The unpaid tests run through Host.Play. PaidPurchaseTests sets BillingStore.paid and runs
 * SceneScript in this process against a fresh data folder, then restores both. Tests that share
 * one data folder check what persists across starts: the first-login reward, the login reminder
 * and the install event.
 */
using UnityEngine.Purchasing;
using Xunit;

// In-app purchases through the billing stand-in, Facebook through its stand-in.
public class PurchaseFacebookTests
{
    // An IAP button wired in the Inspector: its fulfilment and failure methods on the Shop object.
    internal static string Button(string name, string fulfilment) => $@"
new {name} IAPButton
set {name}.IAPButton.productId ""{name}""
set {name}.IAPButton.onPurchaseComplete.target @Shop
set {name}.IAPButton.onPurchaseComplete.method ""{fulfilment}""
set {name}.IAPButton.onPurchaseFailed.target @Shop
set {name}.IAPButton.onPurchaseFailed.method ""PurchaseFailed""
";

    // A run's revive prompt short of Etherium: the player asks to revive, the store panel opens.
    // A survival run whose ninja died with no Etherium: the revive asks for more, and the Etherium panel is open.
    internal const string ReviveShortOfEtherium = Scenes.Survival + @"
new MegaLaser BoxCollider2D
tag MegaLaser ""Mega Laser""
run 1
touch Ninja_Player MegaLaser
run 3.5
new Shop PurchaseScript AudioSource
call Ninja_Player.Ninja_Script.restartPlayer
call PauseMenu.PauseMenu.OpenEtheriumPanel
";

    /// <summary>
    /// None of the three products is paid, so the fulfilment methods must not run and the failure
    /// path must run instead.
    /// </summary>
    [Fact]
    public void UnpaidPurchasesGrantNothingAndTheFailurePanelShows()
    {
        // Fulfilment is looked up by the method name given to Button, so these strings must match
        // the Shop's methods exactly.
        string output = Host.Play(ReviveShortOfEtherium + Button("EP01", "BuyEP01") + Button("CP01", "BuyCP01")
            + Button("Phaser", "BuyCoinPahser") + @"
call EP01.IAPButton.PurchaseProduct
call CP01.IAPButton.PurchaseProduct
call Phaser.IAPButton.PurchaseProduct
run 0.1
print GameControl.control.EtheriumVault
print GameControl.control.Vault
print GameControl.control.coinPhaser
print Time.timeScale
print Shop.PurchaseScript.purchaseFailedPanel
new Offers
active Offers false
new Offer OfferHandler
set Offer.OfferHandler.CoinPhaserPanel @Offers
new Special SpecialHandler
run 0.1
print Offers
print Special.SpecialHandler.SpecialPanel.interactable
");

        Assert.Contains("Purchase failed: EP01 was not paid", output);
        Assert.Contains("Purchase failed: Phaser was not paid", output);
        Assert.Equal("0", Host.Printed(output, "GameControl.control.EtheriumVault"));
        Assert.Equal("0", Host.Printed(output, "GameControl.control.Vault"));
        Assert.Equal("False", Host.Printed(output, "GameControl.control.coinPhaser"));
        // timeScale stays 0 because the run is still paused at the revive prompt after the failed
        // purchases.
        Assert.Equal("0", Host.Printed(output, "Time.timeScale"));
        Assert.Equal("purchaseFailedPanel (active)", Host.Printed(output, "Shop.PurchaseScript.purchaseFailedPanel"));
        // The phaser was not bought, so the OfferHandler created afterward leaves its
        // CoinPhaserPanel, Offers, active even though Offers was created inactive.
        Assert.Equal("Offers (active)", Host.Printed(output, "Offers"));
        Assert.Equal("True", Host.Printed(output, "Special.SpecialHandler.SpecialPanel.interactable"));
        Assert.DoesNotContain("Exception", output);
    }

    /// <summary>
    /// Reward starts inactive, so seeing it active after FBLogin and the 0.5 second run means the
    /// login turned it on.
    /// </summary>
    const string LoginScene = @"
new GameControl GameControl
new Reward
active Reward false
new FBController FBScript
set FBController.FBScript.LoginRewardPanel @Reward
run 0.1
call FBController.FBScript.FBLogin
run 0.5
print GameControl.control.facebookFirstLogin
print GameControl.control.Missile_99
print Reward
print FBController.FBScript.DialogLoggedIn
print FBController.FBScript.DialogLoggedOut
";

    [Fact]
    public void TheFirstLoginGrantsMissile99AndALaterLoginNothing()
    {
        // Both plays share the folder, so the second login sees facebookFirstLogin already saved
        // and Reward stays inactive.
        string data = Host.NewDataFolder();
        string first = Host.Play(LoginScene, data);
        string later = Host.Play(LoginScene, data);

        Assert.Contains("SUCCESS 02: FB is logged in", first);
        Assert.Equal("True", Host.Printed(first, "GameControl.control.facebookFirstLogin"));
        Assert.Equal("True", Host.Printed(first, "GameControl.control.Missile_99"));
        Assert.Equal("Reward (active)", Host.Printed(first, "Reward"));
        Assert.Equal("DialogLoggedIn (active)", Host.Printed(first, "FBController.FBScript.DialogLoggedIn"));
        Assert.Equal("DialogLoggedOut (inactive)", Host.Printed(first, "FBController.FBScript.DialogLoggedOut"));
        Assert.Contains("SUCCESS 02: FB is logged in", later);
        Assert.Equal("Reward (inactive)", Host.Printed(later, "Reward"));
        Assert.DoesNotContain("Exception", first + later);
    }

    [Fact]
    public void TheLoginReminderShowsOnTheThirdStartWithoutALoginOnce()
    {
        string data = Host.NewDataFolder();
        // Select is lazy, so the four plays run in order only when Assert.Equal enumerates them.
        // They share one folder, so each start counts toward the reminder.
        var shown = Enumerable.Range(0, 4).Select(_ => Host.Printed(Host.Play(@"
new GameControl GameControl
new FBController FBScript
new Reminder LoginPanel Animator
set FBController.FBScript.LoginPanel @Reminder
run 0.6
print Reminder
", data), "Reminder"));

        Assert.Equal(new[] { "Reminder (inactive)", "Reminder (inactive)", "Reminder (active)", "Reminder (inactive)" }, shown);
    }

    [Fact]
    public void TheHighScoreIsPostedAndTheLeaderboardListsIt()
    {
        // QueryScore before FBLogin must print the not-logged-in message. The prefab tree under
        // Entry gives the leaderboard rows their name, score, avatar, rank and invite fields.
        string output = Host.Play(@"
new GameControl GameControl
set GameControl.control.HighScore 4321
prefab Entry
prefab FriendName Text
set FriendName.Transform.parent @Entry
prefab FriendScore Text
set FriendScore.Transform.parent @Entry
prefab FriendAvatar Image
set FriendAvatar.Transform.parent @Entry
prefab RankNumber Text
set RankNumber.Transform.parent @Entry
prefab Invite_Button Button
set Invite_Button.Transform.parent @Entry
new Board
new FBController FBScript
set FBController.FBScript.ScoreEntryPanel @Entry
set FBController.FBScript.ScrollScoreList @Board
run 0.1
call FBController.FBScript.QueryScore
call FBController.FBScript.FBLogin
run 1.1
print FriendScore.Text
set GameControl.control.HighScore 5000
new Poster FBScoreSet
call FBController.FBScript.QueryScore
run 0.1
print FriendName.Text
print RankNumber.Text
print FriendScore.Text
set GameControl.control.HighScore 6000
new Query ScoreQuery
run 0.1
print FriendScore.Text
");

        // These are the FriendScore lines in order, one after each high score: 4321 after login,
        // 5000 after the FBScoreSet post and 6000 after ScoreQuery.
        string[] scores = output.Split('\n').Where(l => l.StartsWith("FriendScore.Text = ")).ToArray();
        Assert.Contains("Not Logged In: No Scores to Display", output);
        // Splitting on the result text gives one more piece than there are matches, so 4 pieces
        // mean 3 successful submits.
        Assert.Equal(3, output.Split("Score Submit Result {\"success\":true}").Length - 1);
        // Substring(19) drops "FriendScore.Text = ", which is 16 plus 3 characters.
        Assert.Equal(new[] { "4321", "5000", "6000" }, scores.Select(l => l.Substring(19).TrimEnd('\r')));
        Assert.Equal("Local Player", Host.Printed(output, "FriendName.Text"));
        Assert.Equal("1", Host.Printed(output, "RankNumber.Text"));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void ANewHighScoreOffersTheShareAndShareAndInviteSucceed()
    {
        string output = Host.Play(@"
new GameControl GameControl
set GameControl.control.HighScore 100
set GameControl.control.Score 250
new Scores ScoreManager
new Menu LevelManager
run 0.1
call Menu.LevelManager.LoadLevel ""Lose Screen""
run 0.1
new FBController FBScript
new SharePanel
active SharePanel false
new Lose ShareChecker
set Lose.ShareChecker.SharePanel @SharePanel
run 0.1
print SharePanel
call Lose.ShareChecker.ShareHighScore
call FBController.FBScript.InviteUsers
print SharePanel
");

        Assert.Contains("scene: Lose Screen", output);
        // The first SharePanel print is taken, with "SharePanel = " (13 characters) removed. It
        // must be active because Score 250 beats HighScore 100.
        Assert.Equal("SharePanel (active)", output.Split('\n').First(l => l.StartsWith("SharePanel = ")).Substring(13).TrimEnd('\r'));
        // The log texts are matched exactly as the scripts print them.
        Assert.Contains("Shaerlink Succeeded", output);
        Assert.Contains("Invite Scucceeded", output);
        // Host.Printed returns the last print, after sharing, when the panel has closed.
        Assert.Equal("SharePanel (inactive)", Host.Printed(output, "SharePanel"));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void TheInstallIsLoggedOnlyOnce()
    {
        string data = Host.NewDataFolder();
        const string start = @"
new GameControl GameControl
new FBController FBScript
new Tracker SocialInstallTracker
run 0.6
print GameControl.control.installedFB
print FB.LoggedEvents.Count
";
        // Both plays use the same folder, so the second start finds installedFB saved and logs no
        // event.
        string first = Host.Play(start, data), second = Host.Play(start, data);

        Assert.Equal("True", Host.Printed(first, "GameControl.control.installedFB"));
        Assert.Equal("1", Host.Printed(first, "FB.LoggedEvents.Count"));
        Assert.Equal("0", Host.Printed(second, "FB.LoggedEvents.Count"));
    }
}

// The paid purchases: the billing stand-in is set paid in this process, so the host runs in-process.
// Every in-process test stays in this class, so none runs in parallel with another.
public class PaidPurchaseTests
{
    /// <summary>
    /// Runs a script in this process with purchases treated as paid, against its own fresh data
    /// folder.
    /// </summary>
    static string PlayPaid(string script)
    {
        // The current path is kept so the finally block can put it back for the tests that follow.
        string saved = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
        Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", Host.NewDataFolder());
        var output = new StringWriter();
        // paid is static, so it holds for the whole process. That is why every in-process test
        // sits in this one class.
        BillingStore.paid = true;
        try { SceneScript.Run(new StringReader(script), output); }
        finally
        {
            // This runs even if the script throws, so no later test sees paid set or the temporary
            // data path.
            BillingStore.paid = false;
            Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", saved);
        }
        return output.ToString();
    }

    [Fact]
    public void PaidPacksAndThePhaserAreGrantedAndTheOffersStop()
    {
        string output = PlayPaid(@"
new GameControl GameControl
new Shop PurchaseScript AudioSource IAP_Handler
" + PurchaseFacebookTests.Button("CP03", "BuyCP03") + PurchaseFacebookTests.Button("CP06", "GiveCP_06")
            + PurchaseFacebookTests.Button("EP02", "BuyEP02") + PurchaseFacebookTests.Button("Phaser", "BuyCoinPahser") + @"
call CP03.IAPButton.PurchaseProduct
call CP06.IAPButton.PurchaseProduct
call EP02.IAPButton.PurchaseProduct
call Phaser.IAPButton.PurchaseProduct
new Offer OfferHandler
new Special SpecialHandler
run 0.1
print GameControl.control.Vault
print GameControl.control.CoinMedalTracker
print GameControl.control.ScroogeMedalTracker
print GameControl.control.EtheriumVault
print GameControl.control.coinPhaser
print Offer.OfferHandler.CoinPhaserPanel
print Special.SpecialHandler.SpecialPanel.interactable
");

        Assert.DoesNotContain("Purchase failed", output);
        // Vault and both coin medal trackers hold the same total from CP03 and CP06, so each
        // granted coin counts toward both medals.
        Assert.Equal("3250000", Host.Printed(output, "GameControl.control.Vault"));
        Assert.Equal("3250000", Host.Printed(output, "GameControl.control.CoinMedalTracker"));
        Assert.Equal("3250000", Host.Printed(output, "GameControl.control.ScroogeMedalTracker"));
        Assert.Equal("150", Host.Printed(output, "GameControl.control.EtheriumVault"));
        Assert.Equal("True", Host.Printed(output, "GameControl.control.coinPhaser"));
        // With coinPhaser bought, the OfferHandler created after the purchases hides its panel,
        // and the SpecialPanel is no longer interactable.
        Assert.Equal("CoinPhaserPanel (inactive)", Host.Printed(output, "Offer.OfferHandler.CoinPhaserPanel"));
        Assert.Equal("False", Host.Printed(output, "Special.SpecialHandler.SpecialPanel.interactable"));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void APaidEtheriumPackInARunRevivesThePlayerAndResumesPlay()
    {
        // The EP01 purchase fulfils during the paused revive prompt. The player must be reviving,
        // time must run at 1 again and both Etherium panels must be closed.
        string output = PlayPaid(PurchaseFacebookTests.ReviveShortOfEtherium + PurchaseFacebookTests.Button("EP01", "BuyEP01") + @"
call EP01.IAPButton.PurchaseProduct
run 0.1
print GameControl.control.EtheriumVault
print GameControl.control.LifeMedalTracker
print Ninja_Script.reviving
print Time.timeScale
print PauseMenu.PauseMenu.EtheriumPanel
print PauseMenu.PauseMenu.InsufficientEtheriumPanel
print Shop.AudioSource
");

        // The vault holds 25 after the pack is granted and the revive has been paid for.
        // LifeMedalTracker counts this one revive.
        Assert.Equal("25", Host.Printed(output, "GameControl.control.EtheriumVault"));
        Assert.Equal("1", Host.Printed(output, "GameControl.control.LifeMedalTracker"));
        Assert.Equal("True", Host.Printed(output, "Ninja_Script.reviving"));
        Assert.Equal("1", Host.Printed(output, "Time.timeScale"));
        Assert.Equal("EtheriumPanel (inactive)", Host.Printed(output, "PauseMenu.PauseMenu.EtheriumPanel"));
        Assert.Equal("InsufficientEtheriumPanel (inactive)", Host.Printed(output, "PauseMenu.PauseMenu.InsufficientEtheriumPanel"));
        // The Shop's last clip was EtheriumCashOut, and it has stopped by the time of the print.
        Assert.Equal("Shop stopped EtheriumCashOut", Host.Printed(output, "Shop.AudioSource"));
        Assert.DoesNotContain("Exception", output);
    }
}
