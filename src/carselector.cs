/*
 * Finds the scene's carSelection at Start, then forwards ileri to showNextcar and geri to
 * showPreviouscar.
 */
using UnityEngine;

public class carselector : MonoBehaviour {

	public carSelection carselect;

	void Start () {
	
		carselect = FindObjectOfType(typeof (carSelection)) as carSelection;
	}
	

	
	public void ileri(){
		
		carselect.showNextcar();
		
	}
	public void geri(){
		
		carselect.showPreviouscar();
		
		
	}
}
