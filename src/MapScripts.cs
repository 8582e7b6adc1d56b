using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The world map: factory buttons ask it to load a factory scene or to offer express delivery.
/// </summary>
public class MapScripts : MonoBehaviour
{
    // Map area the vehicle is in, set by PointerScript.
    public static int label_index;
    public GameObject fast_panel;

    /// <summary>
    /// In the factory's own area the scene scene_count loads, to unload (factory_area -1) or to load
    /// export row factory_area; from any other area the express panel opens instead.
    /// </summary>
    public void CheckPlace(int map_area, int factory_area, int scene_count)
    {
        if (label_index == map_area)
        {
            ExpedientScript.factory_area = factory_area;
            SceneManager.LoadScene(scene_count);
        }
        else
        {
            fast_panel.SetActive(true);
        }
    }
}
