/*
 * Second scene of the chain: Start plays "day" on black, shows the 4_months caption with its
 * sound, moves hen11 and hen22 across, then plays "night" and loads chicken_feeding_scene_3, 26
 * seconds after the scene starts; Update is empty.
 */
using UnityEngine;
using System.Collections;
using torvatro;

public class chicken_feeding_scene_2 : MonoBehaviour {

	IEnumerator Start () {
		// black opens each scene with "day" and closes scene 1 and this one with "night"; Rebind
		// and Play restart its Animator in that state.
		GameObject.Find("black").GetComponent<Animator>().enabled = true;
		GameObject.Find("black").GetComponent<Animator>().Rebind ();
		GameObject.Find("black").GetComponent<Animator>().Play ("day");
		GameObject.Find("black").GetComponent<Animator>().enabled = true;
		
		yield return new WaitForSeconds(2f);
		iTween.MoveTo(GameObject.Find("4_months"),
				iTween.Hash("y", 1.3f, "islocal", true, "time", 1.5f, "easeType", iTween.EaseType.linear));
		
		// The wait matches the 1.5 second move, so the caption has arrived before its sound and
		// animation start.
		yield return new WaitForSeconds(1.5f);
		
		Config.play_sound("four_month", 1);
		GameObject.Find("4_months").GetComponent<Animator>().enabled = true;
		
		yield return new WaitForSeconds(1.5f);
		
		GameObject.Find("4_months").GetComponent<Animator>().enabled = false;
		iTween.MoveTo(GameObject.Find("4_months"),
				iTween.Hash("y", 4.66f, "islocal", true, "time", 1f, "easeType", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(1f);
		
		// hen11 takes 15 seconds, and hen22 starts 4 seconds later for 20 seconds, which the
		// waits below cover: 4 + 14 + 2 = 20.
		iTween.MoveTo(GameObject.Find("hen11"),
				iTween.Hash("x", 8.1f, "islocal", true, "time", 15f, "easeType", iTween.EaseType.linear));

		yield return new WaitForSeconds(4f);
		Config.play_sound("hen_s", 1);
		iTween.MoveTo(GameObject.Find("hen22"),
				iTween.Hash("x", 16.87f, "islocal", true, "time", 20f, "easeType", iTween.EaseType.linear));
		
		// After 4 + 14 = 18 seconds "night" starts, and gets 2 seconds before the next scene loads.
		yield return new WaitForSeconds(14f);
		
		GameObject.Find("black").GetComponent<Animator>().enabled = true;
		GameObject.Find("black").GetComponent<Animator>().Rebind ();
		GameObject.Find("black").GetComponent<Animator>().Play ("night");
		GameObject.Find("black").GetComponent<Animator>().enabled = true;
		
		yield return new WaitForSeconds(2f);
		Application.LoadLevel("chicken_feeding_scene_3");
		
	}
	
	void Update () {
	
	}
	
}
