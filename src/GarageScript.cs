using UnityEngine;

/// <summary>
/// Part levels of every vehicle, read from the garage keys "Wheel_0" to "Wheel_8".
/// </summary>
public class GarageScript : MonoBehaviour
{
    // [vehicle, part]; a level of 2 means the new part is fitted.
    public int[,] save_parts = new int[9, 8];

    void Awake()
    {
        for (int i = 0; i < 9; i++)
        {
            // Each key holds a comma-separated row, as GameScript writes its lists; a missing key
            // leaves the row at 0.
            if (PlayerPrefs.HasKey("Wheel_" + i))
            {
                string[] parts_data = PlayerPrefs.GetString("Wheel_" + i).Split(new char[] { ',' });
                for (int j = 0; j < parts_data.Length; j++)
                {
                    save_parts[i, j] = int.Parse(parts_data[j]);
                }
            }
        }
    }
}
