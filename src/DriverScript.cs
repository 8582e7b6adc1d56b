/*
 * Shows and stores a choice between two sprites under the PlayerPrefs key "Animal" (0 male, 1
 * female), updating the button and both check marks. Picking female without Manager.love hides
 * this panel and opens addition_panel instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class DriverScript : MonoBehaviour
{ 
	public Sprite female;
	public Sprite male;
	public Sprite set_ok;
	public Sprite set_no;
	public Image button;
	public Image set_female;
	public Image set_male;
	public GameObject full_icon;
	public GameObject addition_panel;

	void Awake()
	{
		if(PlayerPrefs.GetInt("Animal")==0)
		{
			button.sprite=male;
			set_male.sprite=set_ok;
			set_female.sprite=set_no;
		}
		else
		{
			button.sprite=female;
			set_male.sprite=set_no;
			set_female.sprite=set_ok;
		}
		// The sprites are set once here, then the panel hides itself until something else enables
		// it.
		gameObject.SetActive(false);
	}
	
	void OnEnable()
	{
		// full_icon is only hidden here when Manager.love is set; nothing in this class shows it
		// again.
		if(Manager.love)
		{
			full_icon.SetActive(false);
		}
	}

	public void Push(int unit)
	{
		if(unit==0)
		{
			PlayerPrefs.SetInt("Animal",0);
			button.sprite=male;
			set_male.sprite=set_ok;
			set_female.sprite=set_no;
		}
		else
		{
			if(Manager.love)
			{
				PlayerPrefs.SetInt("Animal",1);
				button.sprite=female;
				set_male.sprite=set_no;
				set_female.sprite=set_ok;
			}
			else
			{
				gameObject.SetActive(false);
				addition_panel.SetActive(true);
			}
		}
	}
}
