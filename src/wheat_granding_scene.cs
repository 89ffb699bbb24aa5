/*
 * Plays a title intro, then a fixed, timed machine animation that ends by leaving the scene. Start
 * slides the title in and out, then makes handle visible, animated and clickable. machine_on turns
 * the handle and starts Animators, lights, sounds, a belt move and a seed move in a set order,
 * with waits between steps. After a final 10 s wait it loads LoadingScene with SceneNumber 3.
 * Objects are found by name each time, so a missing or inactive object makes GetComponent throw.
 */
using UnityEngine;
using System.Collections;

public class wheat_granding_scene : MonoBehaviour {
	IEnumerator Start () {
		// The 1.5 s waits match each tween's time. The title therefore sits at local y 2.1 before
		// its Animator runs, and has reached y 4.33 before the handle appears.
		iTween.MoveTo(GameObject.Find("title"), iTween.Hash("x", 0.0f, "y",2.1f, "islocal",true, "time",1.5f,
		                                                    "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.play_sound("title_s",1);
		GameObject.Find("title").GetComponent<Animator>().enabled=true;
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("title").GetComponent<Animator>().enabled=false;
		iTween.MoveTo(GameObject.Find("title"), iTween.Hash("x", 0.0f, "y", 4.33f, "islocal",true, "time",1.5f,
		                                                    "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("handle").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("handle").GetComponent<Animator>().enabled = true;
		GameObject.Find("handle").GetComponent<tk2dButton>().enabled = true;
	}

	IEnumerator machine_on(){
		// The button and idle Animator are turned off first, so the handle's animation does not
		// run while the handle is tweened.
		GameObject.Find("handle").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("handle").GetComponent<Animator>().enabled = false;
		// ScaleTo over 0.3 s and RotateTo over 1 s run at the same time, and the 1 s wait covers
		// the longer of the two. The rotation target is local z 200 degrees.
		iTween.ScaleTo(GameObject.Find("handle"), iTween.Hash("x", 1.0f, "y", 1.0f, "islocal",true, "time",0.3f,
		                                                     "easeType", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("handle"), iTween.Hash("z", 200.0f, "islocal",true, "time",1f,
		                                                   "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		torvatro.Config.play_sound("belt_s",1);
		GameObject.Find("glow").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("needle").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt_5").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt_6").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt_7").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		// The belt moves only in x, to 5.643355 over 2 s, and starts animating once the 2 s wait
		// ends.
		iTween.MoveTo(GameObject.Find("convent_belt"), iTween.Hash("x", 5.643355f, "islocal",true, "time",2f,
		                                                    "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(2f);
		GameObject.Find("convent_belt").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.3f);
		// All thirteen lights appear in the same frame, 0.3 s after the belt Animator starts.
		GameObject.Find("light1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("light2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("light3").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("light4").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("light5").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("light6").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("light7").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("light8").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("light9").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("light10").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("light11").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("light12").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("light13").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("circle").GetComponent<Animator>().enabled = true;
		torvatro.Config.play_sound("machine_s",1);
		GameObject.Find("sucking_pipe").GetComponent<Animator>().enabled = true;
		GameObject.Find("wheel1").GetComponent<Animator>().enabled = true;
		GameObject.Find("wheel2").GetComponent<Animator>().enabled = true;
		GameObject.Find("wheel3").GetComponent<Animator>().enabled = true;
		GameObject.Find("wheel4").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("granding_machine").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(GameObject.Find("seeds"), iTween.Hash("x", -0.27f, "islocal",true, "time",1f,
		                                                    "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		GameObject.Find("seeds").GetComponent<Animator>().enabled = true;
		torvatro.Config.action_particle("mud_1",1);
		// This 10 s wait alone sets how long the running machine is shown before LoadingScene
		// loads with SceneNumber 3. Nothing in this class stops the machine first.
		yield return new WaitForSeconds(10f);

		LoadingScene.SceneNumber=3;
		Application.LoadLevel("LoadingScene");

	}


}
