using UnityEngine;
using UnityEngine.UI;

public class VehicleSelectionScript : MonoBehaviour {

	public GameObject VehicleDetailsParent;
	Transform[] vehiclesDetails;

	Transform[] vehiclesItself;
	public GameObject VehicleParent;


	int selectdetails = 0;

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


		if(selectdetails < 1)
		{
			leftButton.SetActive(false);
			rightButton.SetActive(selectdetails < vehiclesDetails.Length -1);
		}else if(selectdetails >=vehiclesDetails.Length -1)
		{
			rightButton.SetActive(false);
			leftButton.SetActive(true);
		}else{
			leftButton.SetActive(true);
			rightButton.SetActive(true);} }


	public void onRightButtonPressed()
	{


		selectdetails++;
		
		for(int i = 0; i < vehiclesDetails.Length; i++)
		{
			vehiclesDetails[i] = VehicleDetailsParent.transform.GetChild (i);
			vehiclesDetails[i].gameObject.SetActive(false);
		}
		
		vehiclesDetails[selectdetails].gameObject.SetActive(true);
		
		
		
		
		for(int i = 0; i < vehiclesItself.Length; i++)
		{
			vehiclesItself[i] = VehicleParent.transform.GetChild (i);
			vehiclesItself[i].gameObject.SetActive(false);
		}
		
		vehiclesItself[selectdetails].gameObject.SetActive(true);

	}


	public void onLeftButtonPressed()
	{



		selectdetails--;
		
		for(int i = 0; i < vehiclesDetails.Length; i++)
		{
			vehiclesDetails[i] = VehicleDetailsParent.transform.GetChild (i);
			vehiclesDetails[i].gameObject.SetActive(false);
		}
		
		vehiclesDetails[selectdetails].gameObject.SetActive(true);
		
		
		
		
		for(int i = 0; i < vehiclesItself.Length; i++)
		{
			vehiclesItself[i] = VehicleParent.transform.GetChild (i);
			vehiclesItself[i].gameObject.SetActive(false);
		}
		
		vehiclesItself[selectdetails].gameObject.SetActive(true);


	}

	public void OnSelectButtonPressed()
	{
		PlayerPrefs.SetInt("Taxi",selectdetails);

		Application.LoadLevel ("LevelSelection");


	}

	public void OnBackButtonPressed(){

		Application.LoadLevel(Application.loadedLevel - 1);

	}
}
