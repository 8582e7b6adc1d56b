/*
 * Keeps a row of parts wrapped around the camera along x. After a 1 s delay, it checks every 0.2 s
 * and moves a part that is too far behind or ahead to the other end, while the rear and front
 * indices walk the array as a ring.
 */
using UnityEngine;
using System.Collections;

public class CycleScript : MonoBehaviour
{
	public Transform[] part;
	private float distance;
	private float position_player;
	private int rear;
	private int front;
	private Transform player;

	void Start()
	{
		rear=0;
		front=part.Length-1;
		// Half the row's span, assuming even spacing: four parts 10 apart give 4*10/2 = 20, so a
		// jump of 40 moves the part at 0 to 40, one gap past the part at 30.
		distance=part.Length*Mathf.Abs(part[0].position.x-part[1].position.x)/2.0f;
		player=Camera.main.transform;
	}

	void OnEnable()
	{
		StartCoroutine(SlowUpdate());
	}

	IEnumerator SlowUpdate()
	{
		yield return new WaitForSeconds(1.0f);
		while(true)
		{
			position_player=player.position.x;
			if(position_player-distance>part[rear].position.x)
			{
				part[rear].Translate(2.0f*distance,0,0);
				front=rear;
				rear++;
				if(rear==part.Length)
					rear=0;
			}
			else if(position_player+distance<part[front].position.x)
			{
				part[front].Translate(-2.0f*distance,0,0);
				rear=front;
				front--;
				if(front<0)
					front=part.Length-1;
			}
			yield return new WaitForSeconds(0.2f);
		}
	}
}
