/*
 * On each enable, shows a negative price of 600 per transport step (index 2 gives -1800), then
 * shows the confirm button if either flag is set and the full icon otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class FastPanel : MonoBehaviour
{
    public Text price;
    public GameObject full_icon;
    public GameObject ok_button;
    public bool flag;

    private void OnEnable()
    {
        price.text = (-600 * (Manager.transport_number + 1)).ToString();
        if (Manager.love || flag)
        {
            ok_button.SetActive(true);
            full_icon.SetActive(false);
        }
        else
        {
            full_icon.SetActive(true);
            ok_button.SetActive(false);
        }
    }
}
