using UnityEngine;

/// <summary>
/// The map interface: shows or hides the map panel.
/// </summary>
public class ControlScript : MonoBehaviour
{
    public GameObject map_panel;

    public void Toggle(bool show)
    {
        map_panel.SetActive(show);
    }
}
