/*
 * Sets the price text once at start to -200 × (transport_number + 1).
 */
using UnityEngine;
using UnityEngine.UI;

public class FerryScript : MonoBehaviour
{
    public Text price;

    void Start()
    {
        price.text = (-200 * (Manager.transport_number + 1)).ToString();
    }
}
