using UnityEngine;

/// <summary>
/// Keeps the main camera on the vehicle, shifted by difference, which ScrollCamera drags.
/// </summary>
public class CameraScript : MonoBehaviour
{
    public Vector3 difference;
    private Transform vehicle;

    void LateUpdate()
    {
        // The vehicle is spawned after the scene starts, so it is looked up once it exists.
        if (vehicle == null)
        {
            vehicle = FindObjectOfType<TransportScript>().transform;
        }
        transform.position = vehicle.position + difference;
    }
}
