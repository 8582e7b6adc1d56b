/*
 * Keeps one persistent object that loads game state into the static Manager at startup, runs a
 * timed production economy on that state and writes it back to PlayerPrefs. Awake takes its data
 * from one of three sources: the comma-separated strings written by Save, an older save read
 * through a UsedSave component, or fixed starting values. Update runs a timer and every five
 * seconds advances cycle through 0–10 and calls Economy. Economy applies one group of production
 * rules per cycle value and then calls Manager.isCargoUpdate. Save runs after each scene load, on
 * pause and on quit, and its three string layouts must match what Awake parses.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameScript : MonoBehaviour
{
    public GameObject fond_sound;
    /// <summary>
    /// Per-rule counters, 60 slots. A rule written as "progress[k] &gt; N" fires on every (N+2)th
    /// tick it is checked: the counter climbs 0..N+1 and resets when it fires.
    /// </summary>
    private int[] progress;
    /// <summary>
    /// Selects which rule group Economy runs. It stays in 0–10 and is saved as settings[7].
    /// </summary>
    private int cycle;
    private int scene_number;
    /// <summary>
    /// Seconds left until the next economy tick.
    /// </summary>
    private float cycle_time;

    private void Awake()
    {
        // Registers this instance on Manager so other scripts can reach it, for example to call
        // Save or DeleteAllSave.
        Manager.manager = this;
        Application.targetFrameRate = 60;
        // Keeps the object alive across scene loads, so the timer and the sceneLoaded handler
        // persist for the whole session.
        DontDestroyOnLoad(this.gameObject);
        // The first tick comes after 6 seconds. Every later tick resets the timer to 5.
        cycle_time = 6f;
        
        // "firewood" is the key Save writes cargo under, so its presence marks a save produced by
        // this class.
        if (PlayerPrefs.HasKey("firewood"))
        {
            string[] cargo_data = PlayerPrefs.GetString("firewood").Split(new char[] { ',' });
            if (cargo_data != null)
            {
                // Cargo always has 110 slots. Stored values fill the slots in order, and any slot
                // past the stored count stays zero.
                Manager.cargo = new int[110];
                for (int i = 0; i < cargo_data.Length; i++)
                {
                    Manager.cargo[i] = int.Parse(cargo_data[i]);
                }
            }
            else
            {
                // The starting stock, repeated in every fallback path and in DeleteAllSave, also
                // turns electricity on.
                Manager.cargo = new int[110];
                Manager.cargo[0] = 20;
                Manager.cargo[1] = 20;
                Manager.cargo[2] = 20;
                Manager.cargo[3] = 20;
                Manager.cargo[6] = 20;
                Manager.cargo[10] = 10;
                Manager.cargo[11] = 10;
                Manager.cargo[15] = 20;
                Manager.cargo[94] = 10;
                Manager.cargo[81] = 10;
                Manager.cargo[97] = 10;
                Manager.electricity = true;
            }
            
            string[] progress_data = PlayerPrefs.GetString("fraudulently").Split(new char[] { ',' });
            if (progress_data != null)
            {
                // Exactly 60 entries are parsed, matching the length Save writes.
                progress = new int[60];
                for (int i = 0; i < 60; i++)
                {
                    progress[i] = int.Parse(progress_data[i]);
                }
            }
            else
            {
                progress = new int[60];
            }

            // Field order must match the settings array in Save: 0 all_sound, 1 trailer_number, 2
            // add_count, 3 cash, 4 fast, 5 transport_number, 6 first, 7 cycle, 8 fond_sound. Slot
            // 9 is written but never read.
            string[] settings_data = PlayerPrefs.GetString("abolishing").Split(new char[] { ',' });
            if (settings_data != null)
            {
                Manager.all_sound = int.Parse(settings_data[0]);
                // An all_sound value of 1 mutes the whole audio listener for the session.
                if (Manager.all_sound == 1)
                {
                    AudioListener.volume = 0;
                }
                Manager.trailer_number = int.Parse(settings_data[1]);
                Manager.add_count = int.Parse(settings_data[2]);
                Manager.cash = int.Parse(settings_data[3]);
                Manager.fast = int.Parse(settings_data[4]);
                Manager.transport_number = int.Parse(settings_data[5]);
                Manager.first = int.Parse(settings_data[6]);
                // Restoring cycle lets the economy resume at the group after the one last run.
                cycle = int.Parse(settings_data[7]);
                Manager.fond_sound = int.Parse(settings_data[8]);
            }
            else
            {
                Manager.cash = 300000;
                Manager.fast = 100;
                PlayerPrefs.SetString("correspondence", "vacation");
            }
            // Manager.love is derived from the stored "correspondence" value on every launch that
            // takes this branch.
            if (PlayerPrefs.GetString("correspondence") == "vacation")
            {
                Manager.love = true;
            }
        }
        else
        {
            // The "Place" key marks an older save that is read through UsedSave.
            if (PlayerPrefs.HasKey("Place"))
            {
                // The temporary object exists only to host the UsedSave component for reading. It
                // is destroyed once its data has been copied.
                GameObject load_save = new GameObject("LoadSave");
                UsedSave used_save = load_save.AddComponent<UsedSave>();
                
                if (used_save.Loaded())
                {
                    Manager.add_count = used_save.sv.add_unit;
                    Manager.cash = used_save.sv.cash;
                    Manager.fast = used_save.sv.score;
                    Manager.cargo = new int[110];
                    // Only as many cargo entries as the older save holds are copied, and the rest
                    // of the 110 slots stay zero.
                    for (int i = 0; i < used_save.sv.cargo.Length; i++)
                    {
                        Manager.cargo[i] = used_save.sv.cargo[i];
                    }
                    progress = new int[60];
                    for (int i = 0; i < 60; i++)
                    {
                        progress[i] = used_save.sv.progress[i];
                    }
                    Destroy(load_save);
                    // Deleting "Place" makes this import run once. The Save call below writes the
                    // "firewood" keys, so the next launch takes the first branch.
                    PlayerPrefs.DeleteKey("Place");
                    if (PlayerPrefs.HasKey("Restart"))
                    {
                        // A "Restart" value of "Delete" also turns on the love flag and stores the
                        // matching "correspondence" marker.
                        if (PlayerPrefs.GetString("Restart") == "Delete")
                        {
                            PlayerPrefs.SetString("correspondence", "vacation");
                            Manager.love = true;
                        }
                        PlayerPrefs.DeleteKey("Restart");
                    }
                    if (PlayerPrefs.HasKey("Second"))
                    {
                        PlayerPrefs.DeleteKey("Second");
                    }
                }
                else
                {
                    // If the older save fails to load, the game starts from the starting stock
                    // with 300000 cash and fast 100. The same keys are cleared so the import is
                    // not retried.
                    Manager.cargo = new int[110];
                    Manager.cargo[0] = 20;
                    Manager.cargo[1] = 20;
                    Manager.cargo[2] = 20;
                    Manager.cargo[3] = 20;
                    Manager.cargo[6] = 20;
                    Manager.cargo[10] = 10;
                    Manager.cargo[11] = 10;
                    Manager.cargo[15] = 20;
                    Manager.cargo[94] = 10;
                    Manager.cargo[81] = 10;
                    Manager.cargo[97] = 10;
                    Manager.electricity = true;
                    progress = new int[60];
                    Manager.cash = 300000;
                    Manager.fast = 100;
                    PlayerPrefs.SetString("correspondence", "vacation");
                    Manager.love = true;
                    PlayerPrefs.DeleteKey("Place");
                    if (PlayerPrefs.HasKey("Second"))
                    {
                        PlayerPrefs.DeleteKey("Second");
                    }
                    if (PlayerPrefs.HasKey("Restart"))
                    {
                        PlayerPrefs.DeleteKey("Restart");
                    }
                }
            }
            else
            {
                // With no save of either kind, the game starts from the starting stock with 1800
                // cash and fast 4.
                Manager.cargo = new int[110];
                Manager.cargo[0] = 20;
                Manager.cargo[1] = 20;
                Manager.cargo[2] = 20;
                Manager.cargo[3] = 20;
                Manager.cargo[6] = 20;
                Manager.cargo[10] = 10;
                Manager.cargo[11] = 10;
                Manager.cargo[15] = 20;
                Manager.cargo[94] = 10;
                Manager.cargo[81] = 10;
                Manager.cargo[97] = 10;
                Manager.electricity = true;
                progress = new int[60];
                Manager.cash = 1800;
                Manager.fast = 4;
            }
            // Runs on every path except the "firewood" branch.
            Manager.addition_info = 1;
            // Writing all three strings now lets the next launch take the "firewood" branch.
            Save();
        }

        // Subscribed once. Because the object persists, the handler keeps firing for each later
        // scene.
        SceneManager.sceneLoaded += SceneLoaded;
    }

    private void SceneLoaded(Scene scene, LoadSceneMode mode)
    {
        // The build index is mirrored into Manager so other scripts can read the current scene.
        scene_number = scene.buildIndex;
        Manager.scene_number = scene_number;
        // Background sound plays only in scenes with build index above 1 when both all_sound and
        // fond_sound are 0. The activeSelf checks skip SetActive when the state already matches.
        if (scene_number > 1 && Manager.all_sound == 0 && Manager.fond_sound == 0)
        {
            if (!fond_sound.activeSelf)
            {
                fond_sound.SetActive(true);
            }
        }
        else
        {
            if (fond_sound.activeSelf)
            {
                fond_sound.SetActive(false);
            }
        }
        // The second collection reclaims objects that were kept alive only until their finalizers
        // ran during WaitForPendingFinalizers.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GC.Collect();
        // Saves on every scene change as well as on pause and quit.
        Save();
    }

    private void Update()
    {
        // Counts down by frame time. Example: at 60 fps the timer drops about 0.0167 per frame and
        // reaches zero after about 300 frames.
        if (cycle_time > 0)
        {
            cycle_time -= Time.deltaTime;
        }
        else
        {
            // The timer resets to a flat 5 rather than carrying over the overshoot, so each tick
            // lands up to one frame late.
            cycle_time = 5f;
            cycle++;
            // The wrap from 11 back to 0 gives 11 cycle values, so each rule group runs once every
            // 55 seconds.
            if (cycle > 10)
            {
                cycle = 0;
            }
            Economy();
        }
    }

    private void Economy()
    {
        // Electricity is recomputed from cargo[50] at the start of every tick. Groups 0–4 run
        // regardless, while groups 5–10 run only while it is true.
        if (Manager.cargo[50] > 0)
        {
            Manager.electricity = true;
        }
        else
        {
            Manager.electricity = false;
        }

        if (cycle == 0)
        {
            if (Manager.cargo[50] > 0)
            {
                // cargo[50] is reduced only here, by one unit every 55 seconds.
                Manager.cargo[50]--;
            }
            
            // cargo[11] refills by one per cycle-0 tick and stops at 50.
            if (Manager.cargo[11] < 50)
            {
                Manager.cargo[11]++;
            }

            // While cargo[79] and cargo[96] last, each tick turns one unit of 79 into one of 81.
            // cargo[80] grows every 10th tick (progress[37] > 8), and cargo[96] is used up every
            // 5th tick (progress[38] > 3).
            if (Manager.cargo[79] > 0 && Manager.cargo[96] > 0) //Pure Water
            {
                Manager.cargo[79]--;
                Manager.cargo[81]++;
                if (progress[37] > 8)
                {
                    Manager.cargo[80]++;
                    progress[37] = 0;
                }
                else
                {
                    progress[37]++;
                }
                if (progress[38] > 3)
                {
                    Manager.cargo[96]--;
                    progress[38] = 0;
                }
                else
                {
                    progress[38]++;
                }
            }
        }
        else if (cycle == 1)
        {
            if (Manager.cargo[0] < 100) //Steel
            {
                // The cap is checked before adding 3, so the stock can end at up to 102. Example:
                // 99 becomes 102 and then stops growing.
                Manager.cargo[0] += 3;
            }

            // Rules with only a counter consume stock slowly. Here progress[19] > 2 removes one
            // unit of cargo[59] every 4th cycle-1 tick while any remains.
            if (Manager.cargo[59] > 0) //Stone
            {
                if (progress[19] > 2)
                {
                    Manager.cargo[59]--;
                    progress[19] = 0;
                }
                else
                {
                    progress[19]++;
                }
            }

            if (Manager.cargo[29] > 0) //Hardened wood
            {
                if (progress[1] > 17)
                {
                    Manager.cargo[29]--;
                    progress[1] = 0;
                }
                else
                {
                    progress[1]++;
                }
            }

            if (Manager.cargo[30] > 0) //Textolite
            {
                if (progress[2] > 20)
                {
                    Manager.cargo[30]--;
                    progress[2] = 0;
                }
                else
                {
                    progress[2]++;
                }
            }
        }
        else if (cycle == 2)
        {
            // progress[23] advances even when all three stocks are empty. Every 4th cycle-2 tick,
            // cargo[27], cargo[28] and cargo[95] each drop by one if positive.
            if (progress[23] > 2) //gasoline
            {
                if (Manager.cargo[27] > 0)
                {
                    Manager.cargo[27]--;
                }
                if (Manager.cargo[28] > 0)
                {
                    Manager.cargo[28]--;
                }
                if (Manager.cargo[95] > 0)
                {
                    Manager.cargo[95]--;
                }
                progress[23] = 0;
            }
            else
            {
                progress[23]++;
            }

            // While cargo[31] lasts, every tick adds one cargo[10], and one unit of 31 is used up
            // every 22nd tick.
            if (Manager.cargo[31] > 0) //solid fuel
            {
                Manager.cargo[10]++;
                if (progress[3] > 20)
                {
                    Manager.cargo[31]--;
                    progress[3] = 0;
                }
                else
                {
                    progress[3]++;
                }
            }

            // Every 5th cycle-2 tick, cargo[17] and cargo[18] each gain one, capped at 6.
            if (progress[4] > 3)
            {
                if (Manager.cargo[17] < 6)
                {
                    Manager.cargo[17]++;
                }
                if (Manager.cargo[18] < 6)
                {
                    Manager.cargo[18]++;
                }
                progress[4] = 0;
            }
            else
            {
                progress[4]++;
            }
        }
        else if (cycle == 3)
        {
            // cargo[32] drops by one each cycle-3 tick, with no counter.
            if (Manager.cargo[32] > 0) //wood pellets
            {
                Manager.cargo[32]--;
            }
            
            if (Manager.cargo[33] > 0) //chips
            {
                if (progress[5] > 29)
                {
                    Manager.cargo[33]--;
                    progress[5] = 0;
                }
                else
                {
                    progress[5]++;
                }
            }

            if (Manager.cargo[34] > 0) //coal
            {
                if (progress[6] > 35)
                {
                    Manager.cargo[34]--;
                    progress[6] = 0;
                }
                else
                {
                    progress[6]++;
                }
            }

            if (Manager.cargo[35] > 0) //rubber
            {
                if (progress[7] > 23)
                {
                    Manager.cargo[35]--;
                    progress[7] = 0;
                }
                else
                {
                    progress[7]++;
                }
            }

            if (Manager.cargo[36] > 0) //soda
            {
                if (progress[8] > 32)
                {
                    Manager.cargo[36]--;
                    progress[8] = 0;
                }
                else
                {
                    progress[8]++;
                }
            }

            if (Manager.cargo[37] > 0) //Potassium
            {
                if (progress[9] > 26)
                {
                    Manager.cargo[37]--;
                    progress[9] = 0;
                }
                else
                {
                    progress[9]++;
                }
            }
        }
        else if (cycle == 4)
        {
            if (Manager.cargo[38] > 0) //Methanol
            {
                if (progress[10] > 32)
                {
                    Manager.cargo[38]--;
                    progress[10] = 0;
                }
                else
                {
                    progress[10]++;
                }
            }

            if (Manager.cargo[39] > 0) //carbide
            {
                if (progress[11] > 2)
                {
                    Manager.cargo[39]--;
                    progress[11] = 0;
                }
                else
                {
                    progress[11]++;
                }
            }

            if (Manager.cargo[40] > 0) //soap
            {
                if (progress[21] > 11)
                {
                    Manager.cargo[40]--;
                    progress[21] = 0;
                }
                else
                {
                    progress[21]++;
                }
            }

            if (Manager.cargo[41] > 0) //cement
            {
                if (progress[12] > 14)
                {
                    Manager.cargo[41]--;
                    progress[12] = 0;
                }
                else
                {
                    progress[12]++;
                }
            }

            // cargo[1], cargo[2] and cargo[9] each grow by one per cycle-4 tick up to 100.
            if (Manager.cargo[1] < 100) //Concrete
            {
                Manager.cargo[1]++;
            }

            if (Manager.cargo[2] < 100) //Reinforcement
            {
                Manager.cargo[2]++;
            }

            if (Manager.cargo[9] < 100) //Power Grid
            {
                Manager.cargo[9]++;
            }
        }
        else if (Manager.electricity)
        {
            if (cycle == 5)
            {
                // This runs only when all three inputs are above zero. cargo[44] is used every
                // tick, cargo[43] every 4th tick and cargo[45] every 7th. Outputs appear on their
                // own counters, for example cargo[5] every 3rd tick and cargo[19] every 11th.
                if (Manager.cargo[43] > 0 && Manager.cargo[44] > 0 && Manager.cargo[45] > 0) //Stamping
                {
                    Manager.cargo[44]--;
                    if (progress[27] > 2)
                    {
                        Manager.cargo[43]--;
                        progress[27] = 0;
                    }
                    else
                    {
                        progress[27]++;
                    }
                    if (progress[14] > 5)
                    {
                        Manager.cargo[45]--;
                        progress[14] = 0;
                    }
                    else
                    {
                        progress[14]++;
                    }
                    if (progress[39] > 1) //cord
                    {
                        Manager.cargo[5]++;
                        progress[39] = 0;
                    }
                    else
                    {
                        progress[39]++;
                    }

                    if (progress[13] > 9) //Cog 1
                    {
                        Manager.cargo[19]++;
                        progress[13] = 0;
                    }
                    else
                    {
                        progress[13]++;
                    }
                    if (progress[15] > 9) //Cog 2
                    {
                        Manager.cargo[20]++;
                        progress[15] = 0;
                    }
                    else
                    {
                        progress[15]++;
                    }
                    if (progress[17] > 7) //Pinion
                    {
                        Manager.cargo[21]++;
                        progress[17] = 0;
                    }
                    else
                    {
                        progress[17]++;
                    }
                    if (progress[18] > 10) //Crown
                    {
                        Manager.cargo[22]++;
                        progress[18] = 0;
                    }
                    else
                    {
                        progress[18]++;
                    }
                    if (progress[20] > 8) //Pulley
                    {
                        Manager.cargo[23]++;
                        progress[20] = 0;
                    }
                    else
                    {
                        progress[20]++;
                    }
                }
            }
            else if (cycle == 6)
            {
                // Same pattern as cycle 5: cargo[47] is used every tick, cargo[46] every 4th tick
                // and cargo[48] every 7th. cargo[7] appears every 3rd tick and cargo[25] every
                // 12th.
                if (Manager.cargo[46] > 0 && Manager.cargo[47] > 0 && Manager.cargo[48] > 0) //Light Stamping
                {
                    Manager.cargo[47]--;
                    if (progress[25] > 2)
                    {
                        Manager.cargo[46]--;
                        progress[25] = 0;
                    }
                    else
                    {
                        progress[25]++;
                    }
                    if (progress[16] > 5)
                    {
                        Manager.cargo[48]--;
                        progress[16] = 0;
                    }
                    else
                    {
                        progress[16]++;
                    }
                    if (progress[40] > 1) //pulley 2
                    {
                        Manager.cargo[7]++;
                        progress[40] = 0;
                    }
                    else
                    {
                        progress[40]++;
                    }

                    if (progress[22] > 5) //Thin Cog
                    {
                        Manager.cargo[13]++;
                        progress[22] = 0;
                    }
                    else
                    {
                        progress[22]++;
                    }
                    if (progress[24] > 6) //Double cog
                    {
                        Manager.cargo[14]++;
                        progress[24] = 0;
                    }
                    else
                    {
                        progress[24]++;
                    }
                    if (progress[26] > 7) //Gear
                    {
                        Manager.cargo[24]++;
                        progress[26] = 0;
                    }
                    else
                    {
                        progress[26]++;
                    }
                    if (progress[28] > 10) //Bushing
                    {
                        Manager.cargo[25]++;
                        progress[28] = 0;
                    }
                    else
                    {
                        progress[28]++;
                    }
                }
            }
            else if (cycle == 7)
            {
                // Each tick adds one cargo[8] while cargo[49] lasts, and one unit of 49 is used up
                // every 7th tick.
                if (Manager.cargo[49] > 0) //Processing
                {
                    Manager.cargo[8]++;
                    if (progress[30] > 5)
                    {
                        Manager.cargo[49]--;
                        progress[30] = 0;
                    }
                    else
                    {
                        progress[30]++;
                    }
                }
                
                // Needs at least two units of cargo[52], because each tick takes two of 52 and one
                // of 51 and always adds one cargo[15].
                if (Manager.cargo[51] > 0 && Manager.cargo[52] > 1) //Core forging
                {
                    Manager.cargo[51]--;
                    Manager.cargo[52] -= 2;
                    Manager.cargo[15]++;
                    if (progress[32] > 3) //Core
                    {
                        Manager.cargo[16]++;
                        progress[32] = 0;
                    }
                    else
                    {
                        progress[32]++;
                    }
                    if (progress[33] > 6) //Bearing
                    {
                        Manager.cargo[26]++;
                        progress[33] = 0;
                    }
                    else
                    {
                        progress[33]++;
                    }
                }
            }
            else if (cycle == 8)
            {
                if (Manager.cargo[53] > 0) //Casting 1
                {
                    Manager.cargo[4]++;
                    Manager.cargo[53]--;
                }

                if (Manager.cargo[54] > 0) //Casting 2
                {
                    Manager.cargo[54]--;
                    if (progress[34] > 4)
                    {
                        Manager.cargo[12]++;
                        progress[34] = 0;
                    }
                    else
                    {
                        progress[34]++;
                    }
                }

                // cargo[3] grows by one on every powered cycle-8 tick, with no cap and no input.
                Manager.cargo[3]++;
            }
            else if (cycle == 9)
            {
                // Needs at least two units, so a single leftover unit of cargo[55] stays unused.
                if (Manager.cargo[55] > 1) //Castings 3
                {
                    Manager.cargo[55] -= 2;
                    Manager.cargo[6] += 2;
                }

                // The cycle-9 rules each drain one input on their own counter and add to
                // cargo[94]. Example: the progress[35] rule below adds 3 every 10th tick.
                if (Manager.cargo[56] > 0)
                {
                    if (progress[29] > 3) //Shaft 2 of 3
                    {
                        Manager.cargo[56]--;
                        progress[29] = 0;
                        Manager.cargo[94]+=1;
                    }
                    else
                    {
                        progress[29]++;
                    }
                }
                
                if (Manager.cargo[57] > 0)
                {
                    if (progress[35] > 8) //Shaft 3 of 3
                    {
                        Manager.cargo[57]--;
                        progress[35] = 0;
                        Manager.cargo[94]+=3;
                    }
                    else
                    {
                        progress[35]++;
                    }
                }
                
                if (Manager.cargo[58] > 0)
                {
                    if (progress[36] > 3) //Teeth 2 of 3
                    {
                        Manager.cargo[58]--;
                        progress[36] = 0;
                        Manager.cargo[94]+=1;
                    }
                    else
                    {
                        progress[36]++;
                    }
                }

                if (Manager.cargo[61] > 0)
                {
                    if (progress[31] > 3) //Body 2 of 3
                    {
                        Manager.cargo[61]--;
                        progress[31] = 0;
                        Manager.cargo[94]+=1;
                    }
                    else
                    {
                        progress[31]++;
                    }
                }

                if (Manager.cargo[62] > 0)
                {
                    if (progress[42] > 3) //Belt pulley
                    {
                        Manager.cargo[62]--;
                        progress[42] = 0;
                        Manager.cargo[94]+=1;
                    }
                    else
                    {
                        progress[42]++;
                    }
                }

                if (Manager.cargo[60] > 0)
                {
                    if (progress[44] > 3) //Shaft 1 of 3
                    {
                        Manager.cargo[60]--;
                        progress[44] = 0;
                        Manager.cargo[94]+=1;
                    }
                    else
                    {
                        progress[44]++;
                    }
                }

                // cargo[58] is checked again with its own counter progress[0]. On a tick when both
                // this counter and progress[36] fire, two units of 58 leave and cargo[94] gains 2.
                if (Manager.cargo[58] > 0)
                {
                    if (progress[0] > 3) //Teeth 1 of 3
                    {
                        Manager.cargo[58]--;
                        progress[0] = 0;
                        Manager.cargo[94]+=1;
                    }
                    else
                    {
                        progress[0]++;
                    }
                }
            }
            else if (cycle == 10)
            {
                // While cargo[82] lasts, one unit is used every 18th tick, and cargo[83] grows
                // every 3rd tick.
                if (Manager.cargo[82] > 0) //concrete 2
                {
                    if (progress[45] > 16)
                    {
                        Manager.cargo[82]--;
                        progress[45] = 0;
                    }
                    else
                    {
                        progress[45]++;
                    }

                    if (progress[41] > 1) //reinforced concrete
                    {
                        Manager.cargo[83]++;
                        progress[41] = 0;
                    }
                    else
                    {
                        progress[41]++;
                    }
                }

                if (Manager.cargo[88] > 0) //rubber 2
                {
                    // One unit of cargo[88] is used every tick, and cargo[89] grows every 3rd
                    // tick.
                    Manager.cargo[88]--;
                    if (progress[43] > 1)
                    {
                        Manager.cargo[89]++;
                        progress[43] = 0;
                    }
                    else
                    {
                        progress[43]++;
                    }
                }

                // Each tick uses one unit each of cargo[42] and cargo[98], and cargo[97] grows
                // every 3rd tick.
                if (Manager.cargo[42] > 0 && Manager.cargo[98] > 0) //methanol 2
                {
                    Manager.cargo[42]--;
                    Manager.cargo[98]--;
                    if (progress[46] > 1)
                    {
                        Manager.cargo[97]++;
                        progress[46] = 0;
                    }
                    else
                    {
                        progress[46]++;
                    }
                }
            }
        }
        
        // Runs after every tick, including unpowered ticks in groups 5–10 where nothing changed.
        Manager.isCargoUpdate();
    }

    private void OnApplicationPause(bool pause)
    {
        // Saves when the app goes to the background.
        if (pause)
        {
            Save();
        }
    }

    private void OnApplicationQuit()
    {
        Save();
    }

    public void Save()
    {
        // Cargo is written at its current length as comma-joined integers, the format Awake splits
        // on ','.
        string[] cargo_strings = new string[Manager.cargo.Length];
        for (int i = 0; i < Manager.cargo.Length; i++)
        {
            cargo_strings[i] = Manager.cargo[i].ToString();
        }
        PlayerPrefs.SetString("firewood", string.Join(",", cargo_strings));

        string[] progress_strings = new string[progress.Length];
        for (int i = 0; i < progress.Length; i++)
        {
            progress_strings[i] = progress[i].ToString();
        }
        PlayerPrefs.SetString("fraudulently", string.Join(",", progress_strings));

        // Ten slots in the order Awake reads. The last one is a fixed "0" that is not read back.
        string[] settings = new string[10];
        settings[0] = Manager.all_sound.ToString();
        settings[1] = Manager.trailer_number.ToString();
        settings[2] = Manager.add_count.ToString();
        // Rounding and the "F0" format leave no decimal part, so int.Parse accepts the value on
        // load. Example: 1234.6 is written as "1235".
        settings[3] = Mathf.Round(Manager.cash).ToString("F0");
        settings[4] = Manager.fast.ToString();
        settings[5] = Manager.transport_number.ToString();
        settings[6] = Manager.first.ToString();
        settings[7] = cycle.ToString();
        settings[8] = Manager.fond_sound.ToString();
        settings[9] = "0";
        PlayerPrefs.SetString("abolishing", string.Join(",", settings));
        // Flushes the PlayerPrefs changes to storage right away instead of waiting for a normal
        // exit.
        PlayerPrefs.Save();
    }

    public void DeleteAllSave()
    {
        // Resets cargo to the starting stock and clears progress, trailer and transport. Cash,
        // fast, the sound settings and cycle keep their current values and are saved as they are.
        Manager.cargo = new int[110];
        Manager.cargo[0] = 20;
        Manager.cargo[1] = 20;
        Manager.cargo[2] = 20;
        Manager.cargo[3] = 20;
        Manager.cargo[6] = 20;
        Manager.cargo[10] = 10;
        Manager.cargo[11] = 10;
        Manager.cargo[15] = 20;
        Manager.cargo[94] = 10;
        Manager.cargo[81] = 10;
        Manager.cargo[97] = 10;
        progress = new int[60];
        Manager.trailer_number = 0;
        Manager.transport_number = 0;
        Save();
        // Removes other stored keys that Save does not write, then exits the application.
        PlayerPrefs.DeleteKey("Button");
        PlayerPrefs.DeleteKey("Space");
        PlayerPrefs.DeleteKey("Wheel_0");
        PlayerPrefs.DeleteKey("Wheel_1");
        PlayerPrefs.DeleteKey("Wheel_2");
        PlayerPrefs.DeleteKey("Wheel_3");
        PlayerPrefs.DeleteKey("Wheel_4");
        PlayerPrefs.DeleteKey("Wheel_5");
        PlayerPrefs.DeleteKey("Wheel_6");
        PlayerPrefs.DeleteKey("Wheel_7");
        PlayerPrefs.DeleteKey("Wheel_8");
        Application.Quit();
    }
}
