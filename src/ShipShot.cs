/*
 * Spawns a shot 4.5 units above the ship whenever the first touch ends.
 */
using UnityEngine;

public class ShipShot : MonoBehaviour
{
	public GameObject cannon;
	public ParticleSystem bang;
	
	void Update ()
	{
		if (Input.touchCount > 0)
		{
			if (Input.GetTouch (0).phase == TouchPhase.Ended)
			{
				Instantiate (cannon, this.transform.position + new Vector3 (0f, 4.5f, 0f), Quaternion.identity);
			}
		}
	}
}
