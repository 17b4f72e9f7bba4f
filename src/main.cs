/*
 * Main-menu actions: go to the garage scene, open the store page for rating, or quit.
 */
using UnityEngine;

public class main : MonoBehaviour {

	public void PlayGame() {
		
		Application.LoadLevel ("garage");
	}
	public void Rate() {
		
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.cyneno.sahinsimulator3d");
		
	}
	public void Quit(){
		
		Application.Quit();
		
	}
	

}
