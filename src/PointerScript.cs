using UnityEngine;

public class PointerScript : MonoBehaviour
{
    public int map_area;  //метка для интерфейса MapArea
    /// <summary>
    /// Only colliders carrying TransportScript open the map interface.
    /// </summary>
    void OnTriggerEnter2D(Collider2D collider)  //вход в область региона
    {
        TransportScript check = collider.GetComponent<TransportScript>();  //проверяем, транспорт ли это
        if (check != null)  //если это транспорт, то смотрим метку map_area и открываем соответствующий регион
        {
            // Must be set before Toggle so the interface opens on this region.
            MapScripts.label_index = map_area;
			FindObjectOfType<ControlScript>().Toggle(true); //находим ControlScript (это интерфейс для карты) и открываем его
        }
    }


}
