/*
 * Pushes the ship sideways each physics step with acceleration equal to the horizontal input axis
 * times speed.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class ShipMove : MonoBehaviour
{
	Rigidbody body;
	public float speed = 10f;

	void Awake ()
	{
		body = GetComponent<Rigidbody> ();
	}

	void FixedUpdate ()
	{
		Vector2 offset = new Vector2 (CrossPlatformInputManager.GetAxis ("Horizontal"), 0) * speed;
		body.AddForce (offset, ForceMode.Acceleration);
	}
}
