/*
 * Checks how GameScript loads, migrates, saves and resets the game through PlayerPrefs and the
 * static Manager fields. Tests write PlayerPrefs keys first and expect NewGame to read them. Save,
 * scene loads and DeleteAllSave are expected to write a comma-separated settings string under
 * abolishing, which Setting reads back. An older save under Place and Restart is converted once,
 * and both keys are removed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameStateTests : World
{
    /// <summary>
    /// Field 3 of this string holds the cash in every assert that reads it.
    /// </summary>
    static string Setting(int index)
    {
        return PlayerPrefs.GetString("abolishing").Split(',')[index];
    }

    [Fact]
    public void LoadOrCreateTheSave()
    {
        // A fresh game has cash 1800, fast 4, 20 in each of cargo 0 to 3, 10 in cargo 94 and
        // electricity on.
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
        // Clearing cash and the cargo array shows that the values come back from the save, not
        // from memory.
        Manager.cargo = null;
        NewGame();
        Assert.Equal(2500, Manager.cash);
        Assert.Equal(9, Manager.fast);
        Assert.Equal(7, Manager.cargo[5]);
    }

    /// <summary>
    /// Builds an older save in JSON with a three-entry cargo and sixty progress numbers, the first
    /// of them 7; restart decides whether the migration sets Manager.love.
    /// </summary>
    static void OlderSave(string restart)
    {
        int[] progress = new int[60];
        progress[0] = 7;
        PlayerPrefs.SetString("Place", "{\"add_unit\":3,\"cash\":5000,\"score\":42,\"cargo\":[1,2,3],\"progress\":["
            + string.Join(",", progress) + "]}");
        PlayerPrefs.SetString("Restart", restart);
    }

    [Fact]
    public void MigrateTheOlderSave()
    {
        OlderSave("Delete");
        NewGame();
        // Fields map across: add_unit to add_count, score to fast, the three cargo values into the
        // front of Manager.cargo with the rest 0, and progress into fraudulently.
        Assert.Equal(3, Manager.add_count);
        Assert.Equal(5000, Manager.cash);
        Assert.Equal(42, Manager.fast);
        Assert.Equal(new int[] { 1, 2, 3, 0 }, Manager.cargo[0..4]);
        Assert.StartsWith("7,", PlayerPrefs.GetString("fraudulently"));
        Assert.False(PlayerPrefs.HasKey("Place"));
        Assert.False(PlayerPrefs.HasKey("Restart"));
        Assert.True(Manager.love);
    }

    [Fact]
    public void OlderSaveGrantsNothingWithoutRestartDelete()
    {
        OlderSave("Later");
        NewGame();
        Assert.Equal(42, Manager.fast);
        // With Restart set to Later the score still arrives but love stays false; the key is
        // removed either way.
        Assert.False(Manager.love);
        Assert.False(PlayerPrefs.HasKey("Restart"));
    }

    [Fact]
    public void UnreadableOlderSaveStartsWithTheDefaults()
    {
        PlayerPrefs.SetString("Place", "{ broken");
        NewGame();
        // A save that does not parse gives 300000 cash, fast 100 and love set, unlike a fresh
        // game's 1800 and 4, and the broken key is dropped.
        Assert.Equal(300000, Manager.cash);
        Assert.Equal(100, Manager.fast);
        Assert.Equal(20, Manager.cargo[0]);
        Assert.True(Manager.love);
        Assert.False(PlayerPrefs.HasKey("Place"));
    }

    [Fact]
    public void ChangeScene()
    {
        GameScript game = NewGame();
        Manager.cash = 999;
        // Loading scene 3 records it in scene_number, turns the music on and saves, so field 3
        // shows 999.
        SceneManager.LoadScene(3);
        Assert.Equal(3, Manager.scene_number);
        Assert.True(game.fond_sound.activeSelf);
        Assert.Equal("999", Setting(3));
    }

    [Fact]
    public void MusicPlaysOnlyBeyondIndex1AndUnmuted()
    {
        GameScript game = NewGame();
        SceneManager.LoadScene(3);
        SceneManager.LoadScene(1);
        // Returning to scene 1 stops the music, and once all_sound is 1 the music stays off in
        // scene 3 too.
        Assert.False(game.fond_sound.activeSelf);
        Manager.all_sound = 1;
        SceneManager.LoadScene(3);
        Assert.False(game.fond_sound.activeSelf);
    }

    [Fact]
    public void DeleteTheSave()
    {
        GameScript game = NewGame();
        Manager.cargo[5] = 9;
        Manager.cargo[0] = 3;
        Manager.transport_number = 3;
        Manager.trailer_number = 2;
        Manager.cash = 5000;
        PlayerPrefs.SetString("Wheel_4", "0,2");
        // DeleteAllSave gives back the new-game cargo, zeroes both vehicle counts and removes
        // Wheel_ keys, yet keeps the 5000 cash; firewood holds the reset cargo list.
        game.DeleteAllSave();
        Assert.Equal(0, Manager.cargo[5]);
        Assert.Equal(20, Manager.cargo[0]);
        Assert.Equal(0, Manager.transport_number);
        Assert.Equal(0, Manager.trailer_number);
        Assert.False(PlayerPrefs.HasKey("Wheel_4"));
        Assert.Equal("5000", Setting(3));
        Assert.Equal("0", Setting(5));
        Assert.StartsWith("20,20,20,20,0,0,", PlayerPrefs.GetString("firewood"));
    }
}
