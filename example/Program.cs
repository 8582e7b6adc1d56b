/*
 * Runs the game scripts outside the editor and prints one factory panel before and after a stretch
 * of play. Main starts the persistent controller and loads the map, then asks CreatePanel for a
 * hidden panel, shows it, plays the frames and shows it again. CreatePanel and Rows lay out a
 * fixed child order that Print reads back by index, so the three have to change together. The
 * controller and the panel are kept inactive while their scripts are added and wired, and are
 * switched on only afterwards.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part: builds the objects a scene would hold, plays the frames and prints one
/// factory panel. Usage: dotnet run --project example -- [factory index] [seconds of play]
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        // The default 10 picks "Building yard" in LanguageBase.factory; an argument that is not a
        // whole number throws from int.Parse.
        int factory_index = args.Length > 0 ? int.Parse(args[0]) : 10;
        float seconds = args.Length > 1 ? float.Parse(args[1]) : 60;
        SceneManager.build_list = new string[] { "Menu", "Garage", "Map" };

        // The persistent controller loads or creates the save; its music object is kept with it.
        GameObject controller = new GameObject("GameManager");
        GameObject music = new GameObject("fond_sound");
        music.transform.parent = controller.transform;
        music.SetActive(false);
        // Inactive, so AddComponent holds back GameScript's Awake and OnEnable until
        // SetActive(true) below, after fond_sound is assigned.
        controller.SetActive(false);
        controller.AddComponent<GameScript>().fond_sound = music;
        controller.SetActive(true);
        SceneManager.LoadScene(2);

        FactoryPanel panel = CreatePanel(factory_index);
        // The panel is switched on only here, after CreatePanel has filled every field, so
        // FactoryPanel's Awake and OnEnable find them all set.
        panel.gameObject.SetActive(true);
        Show("At start", panel);

        // The loop plays sixty frames per second of play: 60 s gives 3600 frames, and 0.51 s gives
        // 31, since frame runs while it is below 30.6.
        for (int frame = 0; frame < seconds * 60; frame++)
        {
            Engine.PlayFrame(1f / 60);
        }

        Show("After " + seconds + " s", panel);
        // Play ends without the process quitting, so the quit message is delivered by hand to the
        // controller's scripts.
        controller.SendMessage("OnApplicationQuit");
    }

    /// <summary>
    /// Builds a factory panel, hidden, with the rows, sets and buttons that FactoryPanel's comments
    /// require.
    /// </summary>
    public static FactoryPanel CreatePanel(int factory_index)
    {
        GameObject panel_object = new GameObject("FactoryPanel");
        panel_object.SetActive(false);
        // This has to come before any child is parented, because a Transform type replaces the
        // object's transform and children attached earlier would stay on the dropped one.
        panel_object.AddComponent<RectTransform>();
        FactoryPanel panel = panel_object.AddComponent<FactoryPanel>();
        panel.factory_name = new GameObject("factory_name").AddComponent<Text>();
        panel.import_set = Child(panel_object, "import_set");
        panel.export_set = Child(panel_object, "export_set");
        panel.construction_set = Child(panel_object, "construction_set");
        panel.electricity = Child(panel_object, "electricity");
        panel.unload_button = Child(panel_object, "unload_button");
        panel.unload_button.AddComponent<FactoryButton>();
        panel.unload_button.AddComponent<Image>();
        panel.import = Rows(panel.import_set, 6, false);
        panel.export = Rows(panel.export_set, 6, true);
        panel.construction = Rows(panel.construction_set, 4, false);
        // The art is not in the repository: blank sprites stand in for it.
        panel.cargo_image = new Sprite[33];
        for (int i = 0; i < panel.cargo_image.Length; i++)
        {
            panel.cargo_image[i] = new Sprite();
        }
        panel.load_sprite = new Sprite();
        panel.unload_sprite = new Sprite();
        panel.load_fast = new Sprite();
        panel.unload_fast = new Sprite();
        panel.factory_index = factory_index;
        return panel;
    }

    static void Show(string title, FactoryPanel panel)
    {
        Console.WriteLine(title + ": " + panel.factory_name.text);
        Print("import", panel.import);
        Print("export", panel.export);
        Print("construction", panel.construction);
        // The height comes from the RectTransform added in CreatePanel, and the warning from the
        // electricity object's own flag, not from its hierarchy.
        Console.WriteLine("  height " + panel.GetComponent<RectTransform>().sizeDelta.y
            + ", power warning " + (panel.electricity.activeSelf ? "shown" : "hidden"));
    }

    static GameObject Child(GameObject parent, string name)
    {
        GameObject child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }

    // Children 0 icon, 1 name, 2 stock, 3 figure; child 4 is the load button on export rows and
    // the required amount on construction rows.
    static GameObject[] Rows(GameObject set, int count, bool export)
    {
        GameObject[] rows = new GameObject[count];
        for (int i = 0; i < count; i++)
        {
            rows[i] = Child(set, set.name + " " + i);
            Child(rows[i], "icon").AddComponent<Image>();
            for (int j = 1; j < 4; j++)
            {
                Child(rows[i], "text").AddComponent<Text>();
            }
            if (export)
            {
                GameObject button = Child(rows[i], "load_button");
                button.AddComponent<FactoryButton>();
                button.AddComponent<Image>();
            }
            else
            {
                // Import rows take this branch as well, so every row that is not an export row has
                // a Text at index 4.
                Child(rows[i], "required").AddComponent<Text>();
            }
        }
        return rows;
    }

    static void Print(string side, GameObject[] rows)
    {
        foreach (GameObject row in rows)
        {
            // A row prints only when it and its set are both active; whether the panel itself is
            // active is not checked.
            if (row.activeSelf && row.transform.parent.gameObject.activeSelf)
            {
                Text stock = row.transform.GetChild(2).GetComponent<Text>();
                // On export rows child 4 is the load button, which has no Text, so this is null
                // and the stock prints without an amount.
                Text required = row.transform.GetChild(4).GetComponent<Text>();
                // Only a red channel of exactly 1 prints "red"; any other colour counts as blue.
                Console.WriteLine("  " + side + ": " + row.transform.GetChild(1).GetComponent<Text>().text
                    + ", stock " + stock.text + (required != null ? required.text : "")
                    + ", figure " + row.transform.GetChild(3).GetComponent<Text>().text
                    + ", " + (stock.color.r == 1 ? "red" : "blue"));
            }
        }
    }
}
