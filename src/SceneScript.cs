/*
 * Registers its transform with Manager, gives the soft material to every ChangeMaterial
 * subscriber, and after each frame's movement places the background layers at the camera's x times
 * each layer's speed.
 */
using UnityEngine;
using UnityEngine.UI;


public class SceneScript : MonoBehaviour
{
    public delegate void change_material(Material _soft);
    public static event change_material ChangeMaterial;
    public Material soft;
    public Transform[] background;
    public float[] speed;
    float position_player;
    Vector3 position_background;
    Transform player;
	
    void Awake()
    {
		Manager.scene_directory = this.transform;
		if(ChangeMaterial != null) ChangeMaterial(soft);
    }

    // Start is called before the first frame update
    void Start()
    {
        player = Camera.main.transform;
    }

    // Update is called once per frame
    void LateUpdate()
    {
        position_player = player.position.x;
        for (int layer = 0; layer < background.Length; layer++)
        {
            // The speed array needs at least one entry per background layer; y and z stay zero.
            // For example, camera x 10 with speed 0.5 puts that layer at x 5.
            position_background.x = position_player * speed[layer];
            background[layer].position = position_background;
        }
    }
}
