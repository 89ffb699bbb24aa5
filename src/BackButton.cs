using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class BackButton : MonoBehaviour {
	public string goToScene;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// GetKey is true on every frame the key is held, so a held Escape starts a new async load
		// each frame until the scene switches.
		if (Input.GetKey (KeyCode.Escape)) {
			SceneManager.LoadSceneAsync (goToScene, LoadSceneMode.Single);
		}

	}
}
