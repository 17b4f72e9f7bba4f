/*
 * Begins loading the "game" scene in the background as soon as this scene starts.
 */
using UnityEngine;

public class loadlevel : MonoBehaviour {

	public int hangiAraba;
	
	void Start () {
		
		Application.LoadLevelAsync("game");
		
	}
	
	void Update () {

	}

}
