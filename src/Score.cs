/*
 * Counts points on its own Text and, at exactly 422, moves the seats object to the world origin.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent (typeof (Text))]
public class Score : MonoBehaviour
{
	public GameObject seats;
	int score = 0;

	public void AddScore ()
	{
		score++;
		this.gameObject.GetComponent<Text> ().text = "" + score;

		if (score == 422)
		{
			seats.transform.position = Vector3.zero;
		}
	}
}
