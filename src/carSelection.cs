/*
 * Shows one car object at a time by stepping a static index, which every instance shares and which
 * survives scene loads.
 */
using UnityEngine;

public class carSelection : MonoBehaviour {

	public static int carIndex=0;
	public GUIStyle mainStyle;
	public GameObject[] carMeshObjs;
	
	public void showNextcar(){
			
		carIndex=carIndex+1;
		// The index wraps at both ends: with four cars, 3 steps forward to 0 here, and
		// showPreviouscar takes 0 back to 3.
		if(carIndex>carMeshObjs.Length-1)
			carIndex=0;
		
		for(int i=0;i<=carMeshObjs.Length-1;i++){
			carMeshObjs[i].SetActive(false);
		}
		carMeshObjs[carIndex].SetActive(true);
		
	}
	public void showPreviouscar(){
		
		carIndex=carIndex-1;
		if(carIndex<0)
			carIndex=carMeshObjs.Length-1;
		
		
		for(int i=0;i<=carMeshObjs.Length-1;i++){
	
			carMeshObjs[i].SetActive(false);
			
					
		}
		carMeshObjs[carIndex].SetActive(true);
		
		
	}

}
