using Xunit;

public class EconomyTests : World
{
    // With frames of 0.25 s a new player's tick n comes at 6.25 + 5.25 (n - 1) s and runs cycle
    // n % 11, so each cycle comes again 57.75 s later.
    [Fact]
    public void RunTheEconomy()
    {
        NewGame();
        int ticks = 0;
        Manager.update_event count = () => ticks++;
        Manager.CargoUpdate += count;
        Play(6);
        Assert.Equal(0, ticks);
        Play(0.25f);
        Assert.Equal(1, ticks);
        Assert.Equal(23, Manager.cargo[0]);
        Play(5.25f);
        Assert.Equal(2, ticks);
        Manager.CargoUpdate -= count;
    }

    [Fact]
    public void FactoriesOfCycles5To10StopWithoutElectricity()
    {
        NewGame();
        Manager.cargo[50] = 0;
        Manager.cargo[43] = Manager.cargo[44] = Manager.cargo[45] = 10;
        Play(28);
        Assert.False(Manager.electricity);
        Assert.Equal(10, Manager.cargo[44]);
        Manager.cargo[50] = 5;
        Play(57.75f);
        Assert.True(Manager.electricity);
        Assert.Equal(9, Manager.cargo[44]);
    }

    [Fact]
    public void SoapKeepsItsOwnCounterWhileStampingRuns()
    {
        NewGame();
        Manager.cargo[50] = 100;
        Manager.cargo[43] = Manager.cargo[44] = Manager.cargo[45] = 100;
        Manager.cargo[40] = 5;
        // 13 runs of cycle 4 spend one soap.
        Play(22 + 12 * 57.75f);
        Assert.Equal(4, Manager.cargo[40]);
        // The pulley of cycle 5 still comes every 10th run.
        Assert.Equal(1, Manager.cargo[23]);
    }

    [Fact]
    public void CoreForgingWaitsForTwoUnits()
    {
        NewGame();
        Manager.cargo[50] = 100;
        Manager.cargo[51] = 5;
        Manager.cargo[52] = 1;
        Play(38);
        Assert.Equal(1, Manager.cargo[52]);
        Assert.Equal(20, Manager.cargo[15]);
        Manager.cargo[52] = 3;
        Play(57.75f);
        Assert.Equal(1, Manager.cargo[52]);
        Assert.Equal(21, Manager.cargo[15]);
    }
}
