/*
 * Checks what a FactoryPanel shows for a given factory: its name, which row sets and rows are
 * active, each row's stock text and colour, the load button sprite and the panel height. Each test
 * opens the panel through World with NewGame and ShowPanel. It then changes shared static state on
 * Manager, MapScripts or the panel and calls Manager.isCargoUpdate, so the panel is expected to
 * redraw from that shared state on each update rather than from anything passed to it.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FactoryPanelTests : World
{
    /// <summary>
    /// Assert.Equal compares the four floats of a Color exactly, so the panel must give these very
    /// values, such as 70/255f for the red's green part.
    /// </summary>
    static readonly Color red = new Color32(255, 70, 70, 255);
    static readonly Color blue = new Color32(50, 120, 170, 255);

    static Text Cell(GameObject row, int child)
    {
        return row.transform.GetChild(child).GetComponent<Text>();
    }

    /// <summary>
    /// The expected heights fit 190 plus 60 per visible row: one row gives 250, three give 370,
    /// four give 430 and six give 550.
    /// </summary>
    static float Height(FactoryPanel panel)
    {
        return panel.GetComponent<RectTransform>().sizeDelta.y;
    }

    [Fact]
    public void ShowAFactory()
    {
        NewGame();
        FactoryPanel panel = ShowPanel(10);
        Assert.Equal("Building yard", panel.factory_name.text);
        Assert.False(panel.import_set.activeSelf);
        Assert.False(panel.unload_button.activeSelf);
        Assert.True(panel.export[2].activeSelf);
        Assert.False(panel.export[3].activeSelf);
        Assert.Equal("Power grid", Cell(panel.export[0], 1).text);
        // Row 0 is red at stock 0 and turns blue once cargo[9] makes it 4, so the colour follows
        // the stock rather than the row.
        Assert.Equal("0", Cell(panel.export[0], 2).text);
        Assert.Equal(red, Cell(panel.export[0], 2).color);
        Assert.Equal(blue, Cell(panel.export[1], 2).color);
        Assert.Equal("100", Cell(panel.export[0], 3).text);
        Assert.Equal(370, Height(panel));

        Manager.cargo[9] = 4;
        Manager.isCargoUpdate();
        Assert.Equal("4", Cell(panel.export[0], 2).text);
        Assert.Equal(blue, Cell(panel.export[0], 2).color);
        // A hidden panel must ignore the update: its text stays at 4 although cargo[9] is now 7.
        panel.gameObject.SetActive(false);
        Manager.cargo[9] = 7;
        Manager.isCargoUpdate();
        Assert.Equal("4", Cell(panel.export[0], 2).text);
    }

    [Fact]
    public void FactoryShowsConstructionUntilEveryTargetIsMet()
    {
        NewGame();
        // Construction row 0 reads slot 63 and row 3 reads slot 66; raising only cargo[66] from 9
        // to 10 finishes the build, so the other three slots already meet their targets.
        Manager.electricity = false;
        Manager.cargo[63] = 40;
        Manager.cargo[64] = 30;
        Manager.cargo[65] = 40;
        Manager.cargo[66] = 9;
        FactoryPanel panel = ShowPanel(11);
        Assert.True(panel.construction_set.activeSelf);
        Assert.False(panel.export_set.activeSelf);
        Assert.Equal("/40", Cell(panel.construction[0], 4).text);
        Assert.Equal(blue, Cell(panel.construction[0], 2).color);
        Assert.Equal(red, Cell(panel.construction[3], 2).color);
        // The electricity object stays hidden while building and shows once built, with
        // Manager.electricity left false throughout.
        Assert.False(panel.electricity.activeSelf);
        Assert.Equal(430, Height(panel));

        Manager.cargo[66] = 10;
        Manager.isCargoUpdate();
        Assert.False(panel.construction_set.activeSelf);
        Assert.True(panel.export_set.activeSelf);
        Assert.True(panel.export[5].activeSelf);
        Assert.True(panel.electricity.activeSelf);
        Assert.Equal(550, Height(panel));
    }

    [Fact]
    public void AnotherFactoryLeavesNoRowsBehind()
    {
        NewGame();
        FactoryPanel panel = ShowPanel(8);
        // Switching an open panel from factory 8, which fills six import rows, to factory 0 must
        // hide the leftover rows, checked here at 1 and 5.
        panel.factory_index = 0;
        Manager.isCargoUpdate();
        Assert.True(panel.import[0].activeSelf);
        Assert.False(panel.import[1].activeSelf);
        Assert.False(panel.import[5].activeSelf);
        Assert.Equal(250, Height(panel));
    }

    [Fact]
    public void LoadButtonOfFactory17IsPlainInArea8()
    {
        NewGame();
        // The load button, child 4 of an export row, takes load_sprite in area 8 and load_fast in
        // area 9 for factory 17, and isCargoUpdate alone redraws it.
        MapScripts.label_index = 8;
        FactoryPanel panel = ShowPanel(17);
        Assert.Same(panel.load_sprite, panel.export[0].transform.GetChild(4).GetComponent<Image>().sprite);
        MapScripts.label_index = 9;
        Manager.isCargoUpdate();
        Assert.Same(panel.load_fast, panel.export[0].transform.GetChild(4).GetComponent<Image>().sprite);
    }

    [Fact]
    public void Factory8ShowsSixCargoesFromSixSlots()
    {
        NewGame();
        // Each of slots 32 to 37 holds its own index, so a row's stock tells which slot feeds it:
        // rows 1 and 3 read slots 35 and 33, out of order.
        for (int i = 32; i < 38; i++)
        {
            Manager.cargo[i] = i;
        }
        FactoryPanel panel = ShowPanel(8);
        string[] names = new string[6];
        string[] stocks = new string[6];
        for (int i = 0; i < 6; i++)
        {
            names[i] = Cell(panel.import[i], 1).text;
            stocks[i] = Cell(panel.import[i], 2).text;
        }
        Assert.Equal(new string[] { "Cord", "Pinion", "Pulley", "Cog 1", "Crown", "Cog 2" }, names);
        Assert.Equal(new string[] { "32", "35", "34", "33", "36", "37" }, stocks);
    }
}
