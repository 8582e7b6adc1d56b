/*
 * Moves the object left and slightly upward each frame; only one spawn in three survives, and only
 * for 45 seconds.
 */
using UnityEngine;

public class OtherScript : MonoBehaviour
{
    // Start is called before the first frame update
    Transform part;
    void Start()
    {
        // Random.Range with ints excludes 3, so 0, 1 or 2 comes out, and only 1 keeps the object.
        if (Random.Range(0, 3) != 1) Destroy(gameObject);		
        Destroy(gameObject, 45.0f);
        part = this.transform;
    }

    // Update is called once per frame
    void Update()
    {
        part.Translate(-1 * Time.deltaTime, 0.2f * Time.deltaTime, 0);
    }
}
