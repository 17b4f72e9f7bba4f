/*
 * Spawns the chosen car at startPoint, then enables CarCameraScript on the object named "Main
 * Camera". The "araba" preference, which the lock-button scripts write in Update, maps 1 to 4 onto
 * araba[0] to araba[3].
 */
using UnityEngine;

public class gamemanager : MonoBehaviour {
	
	public GameObject startPoint;
	public GameObject[] araba;
	public int hangiAraba;
	public GameObject CarCamera;


	void Start () {
		CarCamera = GameObject.Find("Main Camera");
		 // An unset key reads as 0, and any value outside 1 to 4 spawns no car.
		 hangiAraba = PlayerPrefs.GetInt ("araba");
		if (hangiAraba ==1)
						Instantiate (araba [0], startPoint.transform.position, startPoint.transform.rotation);
		if (hangiAraba ==2)
						Instantiate (araba [1], startPoint.transform.position, startPoint.transform.rotation);
		if (hangiAraba ==3)
						Instantiate (araba [2], startPoint.transform.position, startPoint.transform.rotation);
		if (hangiAraba ==4)
						Instantiate (araba [3], startPoint.transform.position, startPoint.transform.rotation);
		KameraAktif();
		
	}
	void KameraAktif(){
		CarCamera.GetComponent<CarCameraScript>().enabled = true;
	}
	}
