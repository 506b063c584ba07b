using UnityEngine;

public class HitSoundDestroy : MonoBehaviour
{
	// Use this for initialization
	void Awake ()
	{
		// Spawned hit sounds remove themselves after two seconds instead of piling up.
		Destroy (this.gameObject, 2f);
	}
}
