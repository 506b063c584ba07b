/*
 * Lowers the seats a unit about every two seconds; at y zero it fades the curtain in and the audio
 * out and flings every child body.
 */
using UnityEngine;
using UnityEngine.UI;

public class SeatsMove : MonoBehaviour
{
	float timer;
	public Image blackCurtain;
    
	void Awake ()
	{
		timer = 0f;
	}
	
	void Update ()
	{
		timer += Time.deltaTime;

		if (timer > 2f && timer < 3f)
		{
			transform.position += Vector3.down;
			timer = 0f;
		}

		if (transform.position.y <= 0)
		{
			if (blackCurtain.color.a < 1)
			{
				this.gameObject.GetComponent<AudioSource> ().volume -= .5f * Time.deltaTime;
				blackCurtain.color += Color.black * .5f * Time.deltaTime;

				Rigidbody[] cube = this.gameObject.GetComponentsInChildren<Rigidbody> ();
				foreach (Rigidbody child in cube)
				{
					child.isKinematic = false;
					child.AddForce (new Vector3 (Random.Range (-9, 10), Random.Range (-9, 10), 0f) * 10, ForceMode.Impulse);
				}
				// Adding 5 per frame keeps the timer above 3, which halts the stepping, and
				// reaches 350 after about 70 frames.
				timer += 5f;
				timer += Time.deltaTime;
			}
		}

		if (timer >= 350f)
		{
			Application.Quit ();
		}
	}
}
