using UnityEngine;

public class StaffR_ObjectScrl : MonoBehaviour {
	// Update is called once per frame
	void Update () {
		// Rises 0.005 per frame, so it covers -1.52 to 1.52 in about 608 frames.
		transform.position = new Vector3(transform.position.x, transform.position.y + 0.005f, transform.position.z);
		if (transform.position.y >= 1.52f) {
			Destroy(gameObject);
		}
	}
}
