/*
 * Draws a 100-pixel button in the top-right corner that reloads the current scene by its index.
 */
using UnityEngine;

public class restart : MonoBehaviour {
	
	public Texture2D restartIcon;
	public GUIStyle resetSTyle;
	
	void OnGUI(){
		if(GUI.Button(new Rect(Screen.width-100,0,100,100),restartIcon,resetSTyle)){
			Application.LoadLevel(Application.loadedLevel);
		}
	}
}
