/*
 * GameControl's start-up as Host scripts drive it: two Plays sharing one data folder act as two
 * starts of the game, so what the first sets and runs must come back in the second. The cases are
 * a saved start, a first start with no save, an unreadable save file, and a second GameControl
 * arriving after a scene change.
 */
using Xunit;

public class StartTests
{
    [Fact]
    public void SavedProgressComesBackOnTheNextStart()
    {
        // Both Plays get this folder, and it is what carries the save from the first start to the
        // second.
        string data = Host.NewDataFolder();
        Host.Play(@"
new GameControl GameControl
set GameControl.control.Vault 1234
set GameControl.control.Missile_03 true
set GameControl.control.level01_star02 true
set GameControl.control.muteSFX true
run 1
", data);

        string output = Host.Play(@"
new GameControl GameControl
print GameControl.control.Vault
print GameControl.control.Missile_03
print GameControl.control.level01_star02
print GameControl.control.muteSFX
", data);

        Assert.Equal("1234", Host.Printed(output, "GameControl.control.Vault"));
        Assert.Equal("True", Host.Printed(output, "GameControl.control.Missile_03"));
        Assert.Equal("True", Host.Printed(output, "GameControl.control.level01_star02"));
        Assert.Equal("True", Host.Printed(output, "GameControl.control.muteSFX"));
    }

    [Fact]
    public void FirstStartWithoutASaveIsANewPlayer()
    {
        // With no data folder there is no save, so every value checked is its default.
        string output = Host.Play(@"
new GameControl GameControl
print GameControl.control.Vault
print GameControl.control.Missile_03
print GameControl.control.Tutorial
");

        Assert.Equal("0", Host.Printed(output, "GameControl.control.Vault"));
        Assert.Equal("False", Host.Printed(output, "GameControl.control.Missile_03"));
        Assert.Equal("False", Host.Printed(output, "GameControl.control.Tutorial"));
    }

    [Fact]
    public void ASaveThatCannotBeReadIsWrittenAfreshByThisStart()
    {
        string data = Host.NewDataFolder();
        // The file holds text that cannot be read as a save, yet this start must still write a
        // fresh one holding 700.
        File.WriteAllText(Path.Combine(data, "playerInfo.dat"), "old");
        Host.Play(@"
new GameControl GameControl
set GameControl.control.Vault 700
run 1
", data);

        string output = Host.Play(@"
new GameControl GameControl
print GameControl.control.Vault
", data);

        Assert.Equal("700", Host.Printed(output, "GameControl.control.Vault"));
    }

    [Fact]
    public void ALaterCopyOfGameControlDestroysItselfAndTheFirstLivesOn()
    {
        // The copy made after the Store scene loads must remove itself, leaving the first
        // GameControl with its 50 coins.
        string output = Host.Play(@"
new GameControl GameControl
set GameControl.control.Vault 50
new Menu LevelManager
call Menu.LevelManager.LoadLevel ""Store""
run 1
new GameControl GameControl
run 1
print GameControl.control.Vault
print GameControl
");

        Assert.Contains("scene: Store", output);
        Assert.Equal("50", Host.Printed(output, "GameControl.control.Vault"));
        Assert.Equal("GameControl (active)", Host.Printed(output, "GameControl"));
    }
}
