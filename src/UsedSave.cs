using System;
using UnityEngine;

/// <summary>
/// Reads the older save, a JSON text under the key "Place", for GameScript to migrate.
/// </summary>
public class UsedSave : MonoBehaviour
{
    [Serializable]
    public class SaveData
    {
        public int add_unit;
        public float cash;
        public int score;
        public int[] cargo;
        public int[] progress;
    }

    public SaveData sv;

    /// <summary>
    /// Fills sv from "Place"; false when the text can't be read as a save.
    /// </summary>
    public bool Loaded()
    {
        try
        {
            sv = JsonUtility.FromJson<SaveData>(PlayerPrefs.GetString("Place"));
        }
        catch (Exception)
        {
            return false;
        }
        return sv != null;
    }
}
