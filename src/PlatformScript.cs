using UnityEngine;

/// <summary>
/// The loading platform of a factory scene.
/// </summary>
public class PlatformScript : MonoBehaviour
{
    // Cargo indexes the current scene can load, set by ExpedientScript.
    public static int[] cargo_export;
}
