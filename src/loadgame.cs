/*
 * Loads the "loading" scene whenever load is called.
 */
using UnityEngine;

public class loadgame : MonoBehaviour {

	public void load () {
	
		Application.LoadLevel ("loading");
	}
	

}
