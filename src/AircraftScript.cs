using UnityEngine;

/// <summary>
/// The aircraft that skydivers jump from.
/// </summary>
public class AircraftScript : MonoBehaviour
{
    /// <summary>
    /// Puts the skydiver back at the aircraft, so it falls again.
    /// </summary>
    public void Replace(GameObject skydiver)
    {
        skydiver.transform.position = transform.position;
    }
}
