/*
 * Checks the map's reactions. Clicking a FactoryButton either sends the player into a factory
 * scene or opens the express panel, a PointerScript region responds only to the vehicle, and
 * FastPanel prices the express trip from transport_number. The helpers build each script with only
 * the fields the test needs and leave the express panel hidden, so a test can see whether
 * something opens it.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MapTests : World
{
    static FastPanel ExpressPanel()
    {
        FastPanel express = Create<FastPanel>(panel =>
        {
            panel.price = panel.gameObject.AddComponent<Text>();
            panel.full_icon = new GameObject("full_icon");
            panel.ok_button = new GameObject("ok_button");
        });
        express.gameObject.SetActive(false);
        return express;
    }

    /// <summary>
    /// Child 4 of an export row is the load button; it gets its own MapScripts, whose hidden
    /// express panel the click may open.
    /// </summary>
    static void Click(FactoryPanel panel, int row)
    {
        FactoryButton button = panel.export[row].transform.GetChild(4).GetComponent<FactoryButton>();
        button.map = Create<MapScripts>(map => map.fast_panel = ExpressPanel().gameObject);
        button.OnPointerClick(new PointerEventData());
    }

    [Fact]
    public void LoadOrUnloadAtAFactory()
    {
        NewGame();
        // With label_index 15, clicking row 1 of factory 10 sets factory_area to 1, loads scene 14
        // and destroys the panel.
        MapScripts.label_index = 15;
        FactoryPanel panel = ShowPanel(10);
        Click(panel, 1);
        Assert.Equal(1, ExpedientScript.factory_area);
        Assert.Equal(14, Manager.scene_number);
        Assert.True(panel == null);
    }

    [Fact]
    public void ButtonFromAnotherAreaOpensTheExpressPanel()
    {
        NewGame();
        SceneManager.LoadScene(2);
        // From label 3 the same click stays in scene 2 and shows the express panel, priced -600,
        // instead.
        MapScripts.label_index = 3;
        FactoryPanel panel = ShowPanel(10);
        Click(panel, 1);
        FastPanel express = Object.FindObjectOfType<FastPanel>();
        Assert.True(express != null);
        Assert.Equal("-600", express.price.text);
        Assert.Equal(2, Manager.scene_number);
    }

    // A region of map area 5, and the hidden map panel that it opens.
    static PointerScript Region(GameObject map_panel)
    {
        // Hidden first, so that opening it shows in activeSelf.
        map_panel.SetActive(false);
        Create<ControlScript>(control => control.map_panel = map_panel);
        return Create<PointerScript>(pointer => pointer.map_area = 5);
    }

    [Fact]
    public void EnterAMapRegion()
    {
        GameObject map_panel = new GameObject("map_panel");
        PointerScript region = Region(map_panel);
        GameObject vehicle = new GameObject("vehicle");
        vehicle.AddComponent<TransportScript>();
        // A collider on an object with TransportScript sets label_index to the region's map_area 5
        // and shows the map panel.
        region.gameObject.SendMessage("OnTriggerEnter2D", vehicle.AddComponent<Collider2D>());
        Assert.Equal(5, MapScripts.label_index);
        Assert.True(map_panel.activeSelf);
    }

    [Fact]
    public void AnythingButTheVehicleEntersUnnoticed()
    {
        // Preset to 2 so that any change made by the region would show.
        MapScripts.label_index = 2;
        GameObject map_panel = new GameObject("map_panel");
        PointerScript region = Region(map_panel);
        region.gameObject.SendMessage("OnTriggerEnter2D", new GameObject("rock").AddComponent<Collider2D>());
        Assert.Equal(2, MapScripts.label_index);
        Assert.False(map_panel.activeSelf);
    }

    [Fact]
    public void ExpressPrice()
    {
        // transport_number 2 prices the trip at -1800. With flag false, full_icon shows and
        // ok_button hides; the panel is disabled and enabled again so that the flag change is
        // picked up.
        Manager.transport_number = 2;
        FastPanel express = ExpressPanel();
        express.gameObject.SetActive(true);
        Assert.Equal("-1800", express.price.text);
        Assert.True(express.full_icon.activeSelf);
        Assert.False(express.ok_button.activeSelf);
        express.gameObject.SetActive(false);
        express.flag = true;
        express.gameObject.SetActive(true);
        Assert.True(express.ok_button.activeSelf);
        Assert.False(express.full_icon.activeSelf);
    }
}
