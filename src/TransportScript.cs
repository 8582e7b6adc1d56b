using UnityEngine;

/// <summary>
/// Marks the player's vehicle, so regions and the camera can tell it from other objects.
/// </summary>
public class TransportScript : MonoBehaviour
{
}
