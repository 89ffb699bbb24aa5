/*
 * Shows a banner at the top centre on start. start_game stores scene number 1 in a static field
 * before loading the loading scene, and rateUs and moreFun each open a fixed web address.
 */
using UnityEngine;

public class main_scene : MonoBehaviour {

	void Start () {

        TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.TopCenter);

	}
	
	void Update () {
	
	}

    void start_game()
    {
        LoadingScene.SceneNumber = 1;
        
        Application.LoadLevel("LoadingScene");
    
    }

        public void rateUs()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.farmgame");
	}
	
	public void moreFun()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=example_studio");
	}
}
