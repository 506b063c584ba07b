/*
 * Shot that rises each frame and scores once per kinematic body it frees to physics.
 */
using UnityEngine;

public class Cannon : MonoBehaviour
{
	public AudioSource shot;
	public AudioSource hit;

	void Awake ()
	{
		shot.Play ();
	}

	void Update ()
	{
		transform.Translate (Vector3.up / 2);
		Destroy (this.gameObject, 5);
	}
	
	void OnTriggerEnter (Collider c)
	{
		// Only kinematic bodies count, so a body already released cannot be scored twice.
		if (c.gameObject.GetComponent<Rigidbody> ().isKinematic)
		{
			Instantiate (hit, this.transform.position, Quaternion.identity);
			c.gameObject.GetComponent<Rigidbody> ().isKinematic = false;

			GameObject.FindGameObjectWithTag ("Score").GetComponent<Score> ().AddScore ();
			Destroy (gameObject, .2f);
		}
	}
}
