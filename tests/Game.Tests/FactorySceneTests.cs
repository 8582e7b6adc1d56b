/*
 * Checks how ExpedientScript sets up a factory scene and how it takes deliveries. The Factory
 * helper sets the static ExpedientScript.factory_area before creating the script. Area 0 gives a
 * solid collider, a hidden conveyer and the stock of cargo[9] laid out as children, while area -1
 * gives a trigger and moves stop_player to layer 11. Deliveries are driven by sending
 * OnTriggerEnter2D with a cargo collider and then reading Manager cash and cargo.
 */
using UnityEngine;
using Xunit;

public class FactorySceneTests : World
{
    /// <summary>
    /// The one prefab carries cargo_index 9 and a cargo size of 2 by 2, so the stock the tests put
    /// in cargo[9] is what gets laid out.
    /// </summary>
    static ExpedientScript Factory(int factory_area, GameObject conveyer, GameObject stop_player)
    {
        ExpedientScript.factory_area = factory_area;
        GameObject prefab = new GameObject("cargo");
        prefab.AddComponent<CargoScript>().cargo_index = 9;
        return Create<ExpedientScript>(factory =>
        {
            factory.gameObject.AddComponent<Collider2D>();
            factory.conveyer = conveyer;
            factory.stop_player = stop_player;
            factory.cargo_prefab = new GameObject[] { prefab };
            factory.cargo_size = new Vector3[] { new Vector3(2, 2, 1) };
        });
    }

    [Fact]
    public void LayOutAFactoryScene()
    {
        NewGame();
        Manager.cargo[9] = 3;
        GameObject conveyer = new GameObject("conveyer");
        ExpedientScript factory = Factory(0, conveyer, null);
        Engine.PlayFrame(0.25f);
        // After one frame cargo_export lists the prefab's cargo index.
        Assert.Equal(new int[] { 9 }, PlatformScript.cargo_export);
        Assert.False(factory.GetComponent<Collider2D>().isTrigger);
        Assert.False(conveyer.activeSelf);
        // Three in stock give three children in columns of two, 2 apart: child 1 tops the first
        // column at x -39, and child 2 starts the next at x -37, 2 to the right and 2 lower.
        Assert.Equal(3, factory.transform.childCount);
        Assert.Equal(new Vector3(-39, 3.2f), factory.transform.GetChild(1).position);
        Assert.Equal(new Vector3(-37, 1.2f), factory.transform.GetChild(2).position);
        Assert.Equal(Quaternion.identity, factory.transform.GetChild(2).rotation);
    }

    [Fact]
    public void StoredCargoStopsAtTheSceneEdge()
    {
        NewGame();
        // A stock of 50 would need 25 columns, but the layout stops at the scene edge.
        Manager.cargo[9] = 50;
        ExpedientScript factory = Factory(0, null, null);
        Engine.PlayFrame(0.25f);
        // Ten columns of two, from x = -39 to -21.
        Assert.Equal(20, factory.transform.childCount);
    }

    [Fact]
    public void DeliveryPointIsATriggerThatStopsThePlayer()
    {
        NewGame();
        Manager.cargo[9] = 3;
        GameObject conveyer = new GameObject("conveyer");
        GameObject stop_player = new GameObject("stop_player");
        // Area -1 turns the collider into a trigger, moves stop_player to layer 11, shows the
        // conveyer and lays out nothing, although cargo[9] is 3.
        ExpedientScript factory = Factory(-1, conveyer, stop_player);
        Engine.PlayFrame(0.25f);
        Assert.True(factory.GetComponent<Collider2D>().isTrigger);
        Assert.Equal(11, stop_player.layer);
        Assert.True(conveyer.activeSelf);
        Assert.Equal(0, factory.transform.childCount);
    }

    static Collider2D Cargo(int cargo_index)
    {
        GameObject cargo = new GameObject("cargo");
        CargoScript script = cargo.AddComponent<CargoScript>();
        script.cargo_index = cargo_index;
        script.cargo_price = 100;
        return cargo.AddComponent<Collider2D>();
    }

    /// <summary>
    /// The two arrays pair up by position: cargo of index 9 is accepted and credited to slot 27,
    /// and cargo of index 2 to slot 30.
    /// </summary>
    static ExpedientScript DeliveryPoint()
    {
        return Create<ExpedientScript>(factory =>
        {
            factory.cargo_import = new int[] { 2, 9 };
            factory.cargo_import_save = new int[] { 30, 27 };
        });
    }

    [Fact]
    public void DeliverCargo()
    {
        NewGame();
        Collider2D cargo = Cargo(9);
        // Cargo 9 adds one to slot 27, leaves cargo[9] at 0, destroys the cargo object and pays
        // 300 over the 1800 that a new game starts with.
        DeliveryPoint().gameObject.SendMessage("OnTriggerEnter2D", cargo);
        Assert.Equal(1, Manager.cargo[27]);
        Assert.Equal(0, Manager.cargo[9]);
        Assert.Equal(2100, Manager.cash);
        Assert.True(cargo.gameObject == null);
    }

    [Fact]
    public void UnmatchedCargoIsDestroyedUnpaid()
    {
        NewGame();
        ExpedientScript factory = DeliveryPoint();
        Collider2D cargo = Cargo(5);
        // Cargo 5 matches neither import, so it is destroyed but earns nothing, and neither slot
        // 27 nor slot 30 changes.
        factory.gameObject.SendMessage("OnTriggerEnter2D", cargo);
        Assert.True(cargo.gameObject == null);
        Assert.Equal(1800, Manager.cash);
        Assert.Equal(0, Manager.cargo[27] + Manager.cargo[30]);
        // Whatever is not cargo is left alone.
        GameObject wheel = new GameObject("wheel");
        factory.gameObject.SendMessage("OnTriggerEnter2D", wheel.AddComponent<Collider2D>());
        Assert.True(wheel != null);
    }
}
