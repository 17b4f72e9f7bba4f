using UnityEngine;

public class exit : MonoBehaviour {
	static exit instance;

	// Use this for initialization
	void Start () {
		// Kept across scene loads, so one instance keeps listening for Escape in every scene;
		// the copy that a return to Main brings is destroyed.
		if (instance != null) {
			Destroy (gameObject);
			return;
		}
		instance = this;
		DontDestroyOnLoad (gameObject);
	}
	
	// Update is called once per frame
	void Update () {
		// GetKey is true every frame the key is held, so the load is requested repeatedly.
		if (Input.GetKey (KeyCode.Escape))
						Application.LoadLevel ("Main");
		}
}
