/*
 * Each time the object is enabled, starts a random clip, then plays the clips in order, going back
 * to the first after the last.
 */
using UnityEngine;

public class SoundScript : MonoBehaviour
{
	public AudioClip[] clip;
	AudioSource sound;
	int clip_count;
	void OnEnable()
	{
		sound = GetComponent<AudioSource>();
		clip_count = Random.Range(0, clip.Length);
		sound.clip = clip[clip_count];
		sound.Play();
	}

	// Update is called once per frame
	void Update()
	{
		if (!sound.isPlaying)
		{
			clip_count += 1;
			// With 3 clips, index 3 goes back to 0.
			if (clip_count == clip.Length) clip_count = 0;
			sound.clip = clip[clip_count];
			sound.Play();
		}
	}
}
