/*
 * Drives buss to local x 0.15 over 4 s. It then calls play_sound for the bus sounds and stops the
 * three tyre Animators. After 3 more seconds it stores scene number 12 and loads the loading
 * scene.
 */
using UnityEngine;
using System.Collections;

public class hens_travell_scene2 : MonoBehaviour {

	IEnumerator Start () {

        iTween.MoveTo(GameObject.Find("buss"), iTween.Hash(
        "x", 0.15f,
        "islocal", true,
        "time", 4f,
        "easeType", iTween.EaseType.linear));

         yield return new WaitForSeconds(4f);

         torvatro.Config.play_sound("bus_s", 0);
         torvatro.Config.play_sound("bus_horn", 1);

        GameObject.Find("tyre_1").GetComponent<Animator>().enabled = false;
        GameObject.Find("tyre_2").GetComponent<Animator>().enabled = false;
        GameObject.Find("tyre_3").GetComponent<Animator>().enabled = false;

        yield return new WaitForSeconds(3f);

        // The static field keeps its value when LoadLevel replaces this scene.
        LoadingScene.SceneNumber = 12;
        Application.LoadLevel("LoadingScene");

    }

	void Update () {
	
	}
}
