/*
 * Each time it is enabled, switches one vehicle's parts between old and new looks from the
 * garage's saved part table. A slot value of 2 in the row for transport_number selects the new
 * variant. Slot 1 picks the muffler, slot 5 the frame, slot 6 every wheel tagged "wheel_old" or
 * "wheel_new", and slot 7 the sprite set. The garage reference and both wheel lists are looked up
 * once, on the first enable, and reused after that.
 */
using UnityEngine;

public class FeatureScript : MonoBehaviour
{
    public int transport_number;
    public GameObject muffler_old;
    public GameObject muffler_new;
    public GameObject frame_old;
    public GameObject frame_new;
    public SpriteRenderer[] transport_part;
    public Sprite[] transport_sprite_old;
    public Sprite[] transport_sprite_new;
    private GameObject[] wheel_old;
    private GameObject[] wheel_new;
    /// <summary>
    /// Also serves as the first-enable marker: the lookups below run only while this is null.
    /// </summary>
    private GarageScript garage;

    public void OnEnable()
    {
        if (garage == null)
        {
            garage = Camera.main.GetComponent<GarageScript>();
            // Tag searches return only active objects, so both wheel sets are cached while they
            // are still active. A later search would miss whichever set had been deactivated.
            wheel_old = GameObject.FindGameObjectsWithTag("wheel_old");
            wheel_new = GameObject.FindGameObjectsWithTag("wheel_new");
        }
        if (garage.save_parts[transport_number, 1] == 2)
        {
            muffler_old.SetActive(false);
            muffler_new.SetActive(true);
        }
        else
        {
            muffler_new.SetActive(false);
            muffler_old.SetActive(true);
        }
        if (garage.save_parts[transport_number, 5] == 2)
        {
            // frame_old may be left unassigned, so it is null-checked, but frame_new must always
            // be set.
            if (frame_old != null)
            {
                frame_old.SetActive(false);
            }
            frame_new.SetActive(true);
        }
        else
        {
            frame_new.SetActive(false);
            if (frame_old != null)
            {
                frame_old.SetActive(true);
            }
        }
        if (garage.save_parts[transport_number, 6] == 2)
        {
            for (int i = 0; i < wheel_old.Length; i++)
            {
                wheel_old[i].SetActive(false);
            }
            for (int j = 0; j < wheel_new.Length; j++)
            {
                wheel_new[j].SetActive(true);
            }
        }
        else
        {
            for (int j = 0; j < wheel_new.Length; j++)
            {
                wheel_new[j].SetActive(false);
            }
            for (int i = 0; i < wheel_old.Length; i++)
            {
                wheel_old[i].SetActive(true);
            }
        }
        if (garage.save_parts[transport_number, 7] == 2)
        {
            // transport_sprite_new and transport_sprite_old are parallel to transport_part, so
            // part i takes sprite i. Inactive parts keep their current sprite.
            for (int i = 0; i < transport_part.Length; i++)
            {
                if (transport_part[i].gameObject.activeSelf)
                {
                    transport_part[i].sprite = transport_sprite_new[i];
                }
            }
        }
        else
        {
            for (int i = 0; i < transport_part.Length; i++)
            {
                if (transport_part[i].gameObject.activeSelf)
                {
                    transport_part[i].sprite = transport_sprite_old[i];
                }
            }
        }
    }
}
