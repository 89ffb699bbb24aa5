/*
 * Plays a title animation and then reveals the oven button. When oven_start runs, it shows the
 * oven effects and a countdown, then loads scene 18 about 36.3 seconds later. Update drives the
 * countdown text separately from the coroutine's waits.
 */
using UnityEngine;
using System.Collections;

public class pizza_baking_scene : MonoBehaviour
{
	/// <summary>
	/// Countdown shown to the player. It starts at 20 and counts down only after oven_start sets
	/// counting.
	/// </summary>
	private float time=20.00f;
	/// <summary>
	/// Set by oven_start and never cleared, so the countdown keeps running until time falls below
	/// 0.01.
	/// </summary>
	private bool counting;
	/// <summary>
	/// Must be assigned in the inspector, because Update writes to it every frame once counting is
	/// set.
	/// </summary>
	public tk2dTextMesh textArea;
	IEnumerator Start()
	{
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.BannerTop);
		iTween.MoveTo(GameObject.Find("title"),  iTween.Hash("x",0f,"y",1.94f,"islocal", true,"time", 1.5f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds (1.5f);
		torvatro.Config.play_sound ("title_s", 1);
		GameObject.Find("title").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("title").GetComponent<Animator>().enabled = false;
		iTween.MoveTo(GameObject.Find("title"),  iTween.Hash("x",0f,"y",4.16f,"islocal", true,"time", 1.5f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(1.5f);
		// The oven button appears only after the title has moved in, animated and moved out, 4.5
		// seconds in all.
		GameObject.Find("oven_btn").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("oven_btn").GetComponent<Animator>().enabled = true;
		GameObject.Find("oven_btn").GetComponent<tk2dButton>().enabled = true;	
	}

	IEnumerator oven_start()
	{

		torvatro.Config.play_sound ("clock_s", 1);

		torvatro.Config.play_sound ("oven_s", 1);
		counting = true;
		GameObject.Find("oven_btn").GetComponent<Animator>().enabled = false;
		GameObject.Find("oven_light").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("light").GetComponent<Animator>().enabled = true;
		GameObject.Find("baked").GetComponent<Animator>().enabled = true;
		iTween.MoveTo(GameObject.Find("oven_btn"),  iTween.Hash("x", 2.77f, "y", -1.02f, "islocal", true,"time", 0.1f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("oven_btn"), iTween.Hash("z",-91.47f,"islocal", true, "time", 1f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		// Together with the previous wait, the oven runs 34.3 seconds before the knob turns back
		// and the sounds stop.
		yield return new WaitForSeconds (33.8f);
		iTween.RotateTo(GameObject.Find("oven_btn"), iTween.Hash("z",0.0f,"islocal", true, "time", 0.2f, "easeType", iTween.EaseType.linear));
		torvatro.Config.play_sound ("timer_s", 1);

		torvatro.Config.play_sound ("clock_s", 0);
		torvatro.Config.play_sound ("oven_s", 0);
		yield return new WaitForSeconds (2);
		LoadingScene.SceneNumber = 18;
		Application.LoadLevel ("LoadingScene");
	}
	void Update()
	{
		if(counting==true)
		{
			// Subtracts 0.01 per frame rather than per second, so the speed depends on frame rate;
			// at 60 frames per second, 20 drops by 0.6 each second and reaches 0 after about 33
			// seconds.
			if(time>=0.01)
			{
				time -= 0.01f;
				textArea.text = time.ToString ();
			}

		}
	}
}
