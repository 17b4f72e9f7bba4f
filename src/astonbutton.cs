/*
 * Lock screen for one car. "Kilidi Ac" plays a Unity Ads video if one is ready, and after that the
 * button reads "Oyuna Basla" and loads the loading scene. Update keeps "araba" at 3, so
 * gamemanager spawns araba[2].
 */
using UnityEngine;

public class astonbutton : MonoBehaviour {
	public bool video;
	public GUIStyle buttonStyle;
	public Texture2D lockIcon;
	void Start(){
		video=false;
		UnityEngine.Advertisements.Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID",false);
	}
	void PlayVideo(){
		if (UnityEngine.Advertisements.Advertisement.isReady()){
			UnityEngine.Advertisements.Advertisement.Show("YOUR_UNITY_ADS_ZONE_ID");
			// Set as soon as Show is called, not from the video's result; Start resets it, so the
			// unlock is not saved.
			video=true;
		}
	}
	
	void Update(){
		PlayerPrefs.SetInt ("araba",3);
	}
	void OnGUI(){
		if (video == true){ 
if (GUI.Button (new Rect (Screen.height - 250, Screen.height - 100, 300, 75), "Oyuna Basla", buttonStyle)) {
Application.LoadLevel("loading");
		
}
}
else{
GUI.DrawTexture(new Rect(Screen.width/2 -130, Screen.height/2 -75, 200,200),lockIcon);
	if(GUI.Button(new Rect(Screen.height-250, Screen.height -100,300,75),"Kilidi Ac", buttonStyle)){
		PlayVideo();
	
}	
}

}
}
