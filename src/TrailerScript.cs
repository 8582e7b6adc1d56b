/*
 * Raises and lowers a trailer platform with a HingeJoint2D motor, while a FixedJoint2D holds it at
 * rest. Unload(true) frees the joint, drives the motor at -16 and plays sound; Unload(false)
 * drives it at 24. SlowUpdate checks the rotation every 0.1 s and stops the motor at the limit.
 */
using UnityEngine;
using System.Collections;

public class TrailerScript : MonoBehaviour
{
	public SpriteRenderer[] platform_renderer;
	public float rotation_platform;
	public Transform platform;
	FixedJoint2D fix;
	HingeJoint2D hinge;
	bool flag;
	AudioSource sound;

	void Awake()
	{
		hinge = platform.GetComponent<HingeJoint2D>();
		fix = platform.GetComponent<FixedJoint2D>();
		sound = GetComponent<AudioSource>();
	}
	void OnEnable()
	{
		// Scenes 4 to 34 get a partly transparent platform (alpha 180); all other scenes get an
		// opaque one.
		if (Manager.scene_number > 3 && Manager.scene_number < 35)
		{
			for (int i = 0; i < platform_renderer.Length; i++) platform_renderer[i].color = new Color32(255, 255, 255, 180);
		}
		else
		{
			for (int i = 0; i < platform_renderer.Length; i++) platform_renderer[i].color = new Color32(255, 255, 255, 255);
		}

		StartCoroutine(SlowUpdate());
	}

	public void Unload(bool _flag)
	{
		if (_flag)      // подъем
		{ 
			flag = true;
			fix.enabled = false;
			JointMotor2D _motor = hinge.motor;
			_motor.motorSpeed = -16;
			hinge.motor = _motor;
			sound.Play();
			StartCoroutine(SlowUpdate());
		}
		else  // спуск
		{
			flag = false;
			fix.enabled = false;
			JointMotor2D _motor = hinge.motor;
			_motor.motorSpeed = 24;
			hinge.motor = _motor;
			sound.Stop();
			StartCoroutine(SlowUpdate());

		}
		
	}

//делаем обновление не часто
	IEnumerator SlowUpdate()  
	{
		while (flag)
		{
			// localRotation.z is the quaternion component, not an angle in degrees.
			if (platform.localRotation.z > rotation_platform)
			{
				sound.Stop(); 
				JointMotor2D _motor = hinge.motor;
				_motor.motorSpeed = 0;
				hinge.motor = _motor;
				break;
			}
			yield return new WaitForSeconds(0.1f);
		}
		while (!flag)
		{
			// Once the platform is back near level, the fixed joint is re-enabled to lock it in
			// place.
			if (platform.localRotation.z < 0.01)
			{
				JointMotor2D _motor = hinge.motor;
				_motor.motorSpeed = 0;
				hinge.motor = _motor;
				fix.enabled = true;
				break;
			}
			yield return new WaitForSeconds(0.1f);
		}
	}
}
