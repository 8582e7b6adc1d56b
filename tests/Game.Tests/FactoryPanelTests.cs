using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FactoryPanelTests : World
{
    static FactoryPanel Show(int factory_index)
    {
        FactoryPanel panel = Program.CreatePanel(factory_index);
        panel.gameObject.SetActive(true);
        return panel;
    }

    static Text Cell(GameObject row, int child)
    {
        return row.transform.GetChild(child).GetComponent<Text>();
    }

    [Fact]
    public void LoadButtonOfFactory17IsPlainInArea8()
    {
        NewGame();
        MapScripts.label_index = 8;
        FactoryPanel panel = Show(17);
        Assert.Same(panel.load_sprite, panel.export[0].transform.GetChild(4).GetComponent<Image>().sprite);
        MapScripts.label_index = 9;
        Manager.isCargoUpdate();
        Assert.Same(panel.load_fast, panel.export[0].transform.GetChild(4).GetComponent<Image>().sprite);
    }

    [Fact]
    public void Factory8ShowsSixCargoesFromSixSlots()
    {
        NewGame();
        for (int i = 32; i < 38; i++)
        {
            Manager.cargo[i] = i;
        }
        FactoryPanel panel = Show(8);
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
