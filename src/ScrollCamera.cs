/*
 * Pans the main camera by dragging over a UI element. Pointer down stores the touch point and the
 * current CameraScript.difference, and each drag moves that offset against the finger's travel,
 * scaled down by 40 and clamped.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ScrollCamera : MonoBehaviour, IDragHandler, IPointerDownHandler
{
    public static  float camera_factor = 1;
    
    CameraScript camera_script;
    Vector3 start_position;
    Vector3 touch_position;
    Vector3 camera_position;
    
	void Start()
    {
		camera_script = Camera.main.GetComponent<CameraScript>();
    }
	
    public void OnPointerDown(PointerEventData eventData)
    {
        start_position = eventData.position;
        camera_position = camera_script.difference;
    }

    public void OnDrag(PointerEventData eventData)
    {
        touch_position.x = eventData.position.x - start_position.x;
        touch_position.y = eventData.position.y - start_position.y;
        
        // Horizontal range is ±12·camera_factor; e.g. a 400 px drag right from 0 gives -10.
        camera_script.difference.x = Mathf.Clamp(camera_position.x - touch_position.x / 40, -camera_factor * 12, camera_factor * 12);
        camera_script.difference.y = Mathf.Clamp(camera_position.y - touch_position.y / 40, -1.5f, 1.5f);
    }
}
