/*
 * At start, keeps itself across scene loads, spawns the transport prefab chosen by
 * Manager.transport_number as its child and keeps it too, then removes only this component.
 */
using UnityEngine;

public class SpawnTransport : MonoBehaviour
{
    public GameObject[] transport;

    void Start()
    {
        DontDestroyOnLoad(gameObject);   //говорим системе сохранить текущий объект при перегрузке сцены
        GameObject spawner = Instantiate(transport[Manager.transport_number]);  //спавним транспорт в соответствии с выбранным из системы
        spawner.transform.parent = transform;
        DontDestroyOnLoad(spawner);
        Destroy(this);
    }
}
