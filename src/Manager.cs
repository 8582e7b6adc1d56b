using UnityEngine;

/// <summary>
/// Game state shared by every script; GameScript loads it, runs the economy on it and saves it.
/// </summary>
public static class Manager
{
    public delegate void update_event();
    public static event update_event CargoUpdate;
    public static event update_event CashUpdate;
    public static GameScript manager;
    // Stock by save slot: cargo types, factory inputs and construction counters.
    public static int[] cargo;
    public static float cash;
    public static int fast;
    public static int transport_number;
    public static int trailer_number;
    public static int scene_number;
    public static int all_sound;
    public static int fond_sound;
    public static int add_count;
    public static int first;
    public static int addition_info;
    public static bool love;
    public static bool electricity;
    public static Transform scene_directory;

    public static void isCargoUpdate()
    {
        if (CargoUpdate != null)
        {
            CargoUpdate();
        }
    }

    public static void isCashUpdate()
    {
        if (CashUpdate != null)
        {
            CashUpdate();
        }
    }
}
