using UnityEngine;

public class exit : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Kept across scene loads, so one instance keeps listening for Escape in every scene.
		DontDestroyOnLoad (gameObject);
	}
	
	// Update is called once per frame
	void Update () {
		// GetKey is true every frame the key is held, so the load is requested repeatedly.
		if (Input.GetKey (KeyCode.Escape))
						Application.LoadLevel ("Main");
		}
}
