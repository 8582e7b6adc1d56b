using UnityEngine;

/// <summary>
/// One piece of cargo: its type and the price that a delivery pays three times over.
/// </summary>
public class CargoScript : MonoBehaviour
{
    public int cargo_index;
    public int cargo_price;
}
