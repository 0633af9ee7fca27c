/*
 * Lets the player step through vehicles, showing one detail panel and one vehicle model at a time,
 * then saves the chosen index and loads the level selection scene. Start caches the children of
 * both parent objects, and Update relies on that cache being filled. The arrow handlers move a
 * single shared index and show only the matching child of each parent, so both parents must hold
 * their children in the same order.
 */
using UnityEngine;
using UnityEngine.UI;

public class VehicleSelectionScript : MonoBehaviour {

	public GameObject VehicleDetailsParent;
	Transform[] vehiclesDetails;

	Transform[] vehiclesItself;
	public GameObject VehicleParent;


	/// <summary>
	/// Shared index into both child arrays; 0 is the first child of each parent.
	/// </summary>
	int selectedVehicle = 0;

	public GameObject leftButton;
	public GameObject rightButton;
	void Awake() {
		if(Application.platform == RuntimePlatform.Android|| Application.platform == RuntimePlatform.IPhonePlayer)
		{

		}
	}

	// Use this for initialization
	void Start () {
		vehiclesDetails = new Transform[VehicleDetailsParent.transform.childCount];
		vehiclesItself = new Transform[VehicleParent.transform.childCount];

		for(int i = 0; i < vehiclesDetails.Length; i++)
		{
			vehiclesDetails[i] = VehicleDetailsParent.transform.GetChild (i);
		}

		for(int i = 0; i < vehiclesItself.Length; i++)
		{
			vehiclesItself[i] = VehicleParent.transform.GetChild (i);
		}
	}
	
	// Update is called once per frame
	void Update () {


		// Visibility uses only the detail count. With 3 details, index 0 shows only right, 1 shows
		// both and 2 shows only left; with one detail both are hidden.
		if(selectedVehicle < 1)
		{
			leftButton.SetActive(false);
			rightButton.SetActive(selectedVehicle < vehiclesDetails.Length -1);
		}else if(selectedVehicle >=vehiclesDetails.Length -1)
		{
			rightButton.SetActive(false);
			leftButton.SetActive(true);
		}else{
			leftButton.SetActive(true);
			rightButton.SetActive(true);} }


	public void onRightButtonPressed()
	{


		selectedVehicle++;
		
		// Every child is hidden before the one at the new index is shown, so exactly one stays
		// visible.
		for(int i = 0; i < vehiclesDetails.Length; i++)
		{
			vehiclesDetails[i] = VehicleDetailsParent.transform.GetChild (i);
			vehiclesDetails[i].gameObject.SetActive(false);
		}
		
		vehiclesDetails[selectedVehicle].gameObject.SetActive(true);
		
		
		
		
		for(int i = 0; i < vehiclesItself.Length; i++)
		{
			vehiclesItself[i] = VehicleParent.transform.GetChild (i);
			vehiclesItself[i].gameObject.SetActive(false);
		}
		
		vehiclesItself[selectedVehicle].gameObject.SetActive(true);

	}


	public void onLeftButtonPressed()
	{



		selectedVehicle--;
		
		for(int i = 0; i < vehiclesDetails.Length; i++)
		{
			vehiclesDetails[i] = VehicleDetailsParent.transform.GetChild (i);
			vehiclesDetails[i].gameObject.SetActive(false);
		}
		
		vehiclesDetails[selectedVehicle].gameObject.SetActive(true);
		
		
		
		
		for(int i = 0; i < vehiclesItself.Length; i++)
		{
			vehiclesItself[i] = VehicleParent.transform.GetChild (i);
			vehiclesItself[i].gameObject.SetActive(false);
		}
		
		vehiclesItself[selectedVehicle].gameObject.SetActive(true);


	}

	public void OnSelectButtonPressed()
	{
		// Saved in player preferences under the key Taxi before the scene changes.
		PlayerPrefs.SetInt("Taxi",selectedVehicle);

		Application.LoadLevel ("LevelSelection");


	}

	public void OnBackButtonPressed(){

		// Loads the scene one build index below the current one.
		Application.LoadLevel(Application.loadedLevel - 1);

	}
}
