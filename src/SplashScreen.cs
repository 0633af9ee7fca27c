using UnityEngine;
using UnityEngine.SceneManagement;

public class SplashScreen : MonoBehaviour {


	// Use this for initialization
	void Start () {

		// Invoke finds loadNextLevel by name, so renaming it breaks the delayed load.
		Invoke ("loadNextLevel", 2.0f);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void loadNextLevel(){
		
		SceneManager.LoadScene ("MainMenu");
		
	}
}
