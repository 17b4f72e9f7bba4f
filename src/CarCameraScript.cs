using UnityEngine;

public class CarCameraScript : MonoBehaviour {

	public float distance = 6;
	public float height = 3;
	private Transform car;

	void LateUpdate () {
		// The car is cloned by gamemanager, so it is looked up by its tag until one stands in the scene.
		if (car == null) {
			GameObject player = GameObject.FindWithTag ("Player");
			if (player == null)
				return;
			car = player.transform;
		}
		transform.position = car.position + new Vector3 (0, height, -distance);
	}
}
