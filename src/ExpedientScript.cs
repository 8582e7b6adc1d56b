/*
 * Publishes the cargo indices of its prefabs to PlatformScript.cargo_export, then works in one of
 * two modes chosen by the static factory_area. A negative area makes its collider a trigger that
 * buys matching cargo. Otherwise the collider is solid, the conveyer is hidden, and stacks of that
 * area's cargo prefab are laid out from the Manager.cargo count.
 */
using UnityEngine;

public class ExpedientScript : MonoBehaviour
{
	public static int factory_area;
	public GameObject stop_player;
	public GameObject conveyer;
	public int[] cargo_import;
	public int[] cargo_import_save;
	public GameObject[] cargo_prefab;
	public Vector3[] cargo_size;

	void Start()
	{
		int[] export=new int[cargo_prefab.Length];
		for(int i=0;i<cargo_prefab.Length;i++)
		{
			export[i]=cargo_prefab[i].GetComponent<CargoScript>().cargo_index;
		}
		PlatformScript.cargo_export=export;
		if(factory_area<0)
		{
			if(stop_player!=null)
			{
				stop_player.layer=11;
			}
			GetComponent<Collider2D>().isTrigger=true;
		}
		else
		{
			GetComponent<Collider2D>().isTrigger=false;
			if(conveyer!=null)
			{
				conveyer.SetActive(false);
			}
			Arrange();
		}
	}

	void Arrange()
	{
		int count=Manager.cargo[cargo_prefab[factory_area].GetComponent<CargoScript>().cargo_index];
		// Columns start at x = -40 plus half a cargo width; each column's y starts at the size's y
		// times its z, minus 0.8.
		Vector3 position=new Vector3(cargo_size[factory_area].x/2.0f-40.0f,cargo_size[factory_area].y*cargo_size[factory_area].z-0.8f,0);
		// Stops when the count runs out or the next column would reach x -19; a 4-wide cargo
		// starts at -38 and fits columns at -38, -34, -30, -26 and -22.
		while(position.x+cargo_size[factory_area].x/2.0f<-19.0f && count>0)
		{
			// Stacks upward while the cargo top stays below y 6.
			while(position.y+cargo_size[factory_area].y/2.0f<6.0f && count>0)
			{
				count--;
				Transform tr=Instantiate(cargo_prefab[factory_area],position,Quaternion.identity).transform;
				tr.parent=transform;
				position.y+=cargo_size[factory_area].y;
			}
			position.x+=cargo_size[factory_area].x;
			position.y=cargo_size[factory_area].y*cargo_size[factory_area].z-0.8f;
		}
	}

	void OnTriggerEnter2D(Collider2D collider)
	{
		CargoScript cargo=collider.GetComponent<CargoScript>();
		if(cargo!=null)
		{
			for(int i=0;i<cargo_import.Length;i++)
			{
				if(cargo.cargo_index==cargo_import[i])
				{
					// Increments the Manager.cargo slot at the matching position in
					// cargo_import_save and pays three times the price; only the first match
					// counts.
					Manager.cargo[cargo_import_save[i]]++;
					Manager.cash+=cargo.cargo_price*3;
					Manager.isCashUpdate();
					break;
				}
			}
			// Any cargo is destroyed, whether it matched or not.
			Destroy(collider.gameObject);
		}
	}
}
