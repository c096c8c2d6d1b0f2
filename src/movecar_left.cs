using UnityEngine;

public class movecar_left : MonoBehaviour {
	public int timer;
	// Use this for initialization
	void Start () {
	transform.Rotate(270,270,0);
	}
	
	// Update is called once per frame
	void Update () {
		timer = timer + 1;
		transform.position = transform.position + Vector3.left * 1f;
		// This counts frames, not seconds: after 450 frames at one unit each, the root object is
		// destroyed.
		if (timer > 450) {
		DestroyObject (transform.root.gameObject);
			timer = 0;
	}
}

}
