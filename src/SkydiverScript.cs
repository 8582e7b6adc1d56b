/*
 * Lowers the object half a unit per second, and every 15 seconds passes it to replace.Replace and
 * restarts the countdown.
 */
using UnityEngine;

public class SkydiverScript : MonoBehaviour
{
	// Start is called before the first frame update
	public AircraftScript replace;
	float rest = 15;
	Transform part;
	void Start()
	{
		part = this.transform;
	}

	// Update is called once per frame
	void Update()
	{
		part.Translate(0, -0.5f * Time.deltaTime, 0);
			if (rest > 0) rest -= Time.deltaTime;
			else
			{
				rest = 15;
				replace.Replace(gameObject);
			}
	}
}
