/*
 * Third scene: Start repeats scene 2's opening with the 6_months caption and the two hens at other
 * end x values, then sets LoadingScene.SceneNumber to 9 and loads LoadingScene, with no night
 * fade.
 */
using UnityEngine;
using System.Collections;
using torvatro;

public class chicken_feeding_scene_3 : MonoBehaviour {

	IEnumerator Start () {
		GameObject.Find("black").GetComponent<Animator>().enabled = true;
		GameObject.Find("black").GetComponent<Animator>().Rebind ();
		GameObject.Find("black").GetComponent<Animator>().Play ("day");
		GameObject.Find("black").GetComponent<Animator>().enabled = true;
		
		yield return new WaitForSeconds(2f);
		iTween.MoveTo(GameObject.Find("6_months"),
				iTween.Hash("y", 1.3f, "islocal", true, "time", 1.5f, "easeType", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(1.5f);
		
		Config.play_sound("six_month", 1);
		GameObject.Find("6_months").GetComponent<Animator>().enabled = true;
		
		yield return new WaitForSeconds(1.5f);
		
		GameObject.Find("6_months").GetComponent<Animator>().enabled = false;
		iTween.MoveTo(GameObject.Find("6_months"),
				iTween.Hash("y", 4.66f, "islocal", true, "time", 1f, "easeType", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(1f);

		iTween.MoveTo(GameObject.Find("hen11"),
				iTween.Hash("x", 7.39f, "islocal", true, "time", 15f, "easeType", iTween.EaseType.linear));

		yield return new WaitForSeconds(4f);
		Config.play_sound("hen_s", 1);
		iTween.MoveTo(GameObject.Find("hen22"),
				iTween.Hash("x", 15.38f, "islocal", true, "time", 20f, "easeType", iTween.EaseType.linear));
		
		// The load comes at 6 + 4 + 16 = 26 seconds; hen22 began at 10 seconds with a 20 second
		// move, so the scene unloads with 4 seconds of that move left.
		yield return new WaitForSeconds(16f);	
		
		
		// Set before LoadLevel, as static fields keep their value across scene loads.
		LoadingScene.SceneNumber = 9;
		Application.LoadLevel("LoadingScene");
	}
	
	
	void Update () {
	
	}
	
}
