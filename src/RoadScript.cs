using UnityEngine;

public class RoadScript : MonoBehaviour
{
    public static int side = 1;

    void Awake()  //флипаем текстуру (выставляем направление автомобиля уровня)
    {
		// side flips the road horizontally (1 normal, -1 mirrored) and is read once, so set it
		// before the road is created.
		this.transform.localScale = new Vector3(side, 1, 1);
    }
}
