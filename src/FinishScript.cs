/*
 * Replaces the current scene with the one named "Garage" whenever Scene is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FinishScript : MonoBehaviour
{
    public void Scene()
    {
        SceneManager.LoadScene("Garage");
    }
}
