/*
 * Holds a map area, factory area and scene count set through SetInfo and hands them to
 * map.CheckPlace on click; if SetInfo has not run, all three stay zero.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class FactoryButton : MonoBehaviour, IPointerClickHandler
{
	public MapScripts map;
	private int map_area;
	private int factory_area;
	private int scene_count;

	public void SetInfo(int _map_area, int _factory_area, int _scene_count)
	{
		map_area=_map_area;
		factory_area=_factory_area;
		scene_count=_scene_count;
	}

	public void OnPointerClick(PointerEventData eventData)
	{
		map.CheckPlace(map_area,factory_area,scene_count);
	}
}
