/*
 * Start button for the first car, unlocked from the outset because video begins true. Update keeps
 * "araba" at 1, so gamemanager spawns araba[0].
 */
using UnityEngine;

public class sahinbuttons : MonoBehaviour {
	public bool video;
	public GUIStyle buttonStyle;
	void Start(){
		video=true;
		UnityEngine.Advertisements.Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID",false);
	}
	void PlayVideo(){
		if (UnityEngine.Advertisements.Advertisement.isReady()){
			// Unlike the lock scripts, showing a video here leaves video unchanged.
			UnityEngine.Advertisements.Advertisement.Show("YOUR_UNITY_ADS_ZONE_ID");
		}
	}
	
	void Update(){
		PlayerPrefs.SetInt ("araba",1);
	}
	void OnGUI(){
		if (video == true){ 
			if (GUI.Button (new Rect (Screen.height - 250, Screen.height - 100, 300, 75), "Oyuna Basla", buttonStyle)) {
				Application.LoadLevel ("loading");
				
			}
		}
else{
						if (GUI.Button (new Rect (Screen.height - 250, Screen.height - 100, 300, 75), "Kilidi Ac", buttonStyle)) {
								PlayVideo ();
			

		}
}
}
}
