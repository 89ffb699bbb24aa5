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
		// GetKeyDown is true only on the frame Escape goes down, so a held key starts one load.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			SceneManager.LoadSceneAsync (goToScene, LoadSceneMode.Single);
		}

	}
}
