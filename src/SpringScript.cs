/*
 * Every time the object is enabled again, puts back the local position saved in Awake and resets
 * the world rotation.
 */
using UnityEngine;

public class SpringScript : MonoBehaviour
{
    Vector3 start_position;
    void Awake()
    {
        start_position = gameObject.transform.localPosition;
    }
    void OnEnable()
    {
		gameObject.transform.localPosition = start_position;
        gameObject.transform.rotation = Quaternion.identity;
		 
    }

    
}
