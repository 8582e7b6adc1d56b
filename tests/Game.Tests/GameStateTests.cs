using UnityEngine;
using Xunit;

public class GameStateTests : World
{
    [Fact]
    public void Job01_LoadOrCreateTheSave()
    {
        GameScript game = NewGame();
        Assert.Equal(1800, Manager.cash);
        Assert.Equal(4, Manager.fast);
        Assert.Equal(new int[] { 20, 20, 20, 20 }, Manager.cargo[0..4]);
        Assert.Equal(10, Manager.cargo[94]);
        Assert.True(Manager.electricity);

        Manager.cash = 2500;
        Manager.fast = 9;
        Manager.cargo[5] = 7;
        game.Save();
        Manager.cash = 0;
        Manager.cargo = null;
        NewGame();
        Assert.Equal(2500, Manager.cash);
        Assert.Equal(9, Manager.fast);
        Assert.Equal(7, Manager.cargo[5]);
    }
}
