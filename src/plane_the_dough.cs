/*
 * Runs a scripted scene for a dough-flattening machine as three coroutines that find scene objects
 * by name, toggle their components and tween them with iTween. Start plays the title intro and
 * enables on_btn. machine_start disables that button, runs the belt while the dough slides in,
 * then enables dough_on. plane_dough disables dough_on, moves the machine down and back up, swaps
 * the dough sprite for plane_roti and loads LoadingScene. Most waits equal the duration of the
 * tween before them, so each step begins when the motion ends.
 */
using UnityEngine;
using System.Collections;

public class plane_the_dough : MonoBehaviour
{
	
	// Use this for initialization
	IEnumerator Start ()
	{	TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.top);
		// Because Start returns IEnumerator, Unity runs it as a coroutine, which lets the intro
		// pause with WaitForSeconds. The title moves to local y 1.94 in 1.5 s, its Animator plays
		// for 1.5 s, then it moves to y 4.16, so on_btn appears 4.5 s after the scene starts.
		iTween.MoveTo(GameObject.Find("title") ,iTween.Hash("x",0f,"y",1.94f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(1.5f);
		 torvatro.Config.play_sound("title_s",1);
		// The Animator is enabled only for the 1.5 s wait between the two moves, so the animation
		// and the tweens never overlap.
		GameObject.Find("title").GetComponent<Animator>().enabled=true;
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("title").GetComponent<Animator>().enabled=false;
		iTween.MoveTo(GameObject.Find("title") ,iTween.Hash("x",0f,"y",4.16f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(1.5f);
		// Enabling the sprite, the Animator and the tk2dButton together makes on_btn visible,
		// animated and pressable at the same moment.
		GameObject.Find("on_btn").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("on_btn").GetComponent<Animator>().enabled=true;
		GameObject.Find("on_btn").GetComponent<tk2dButton>().enabled=true;
		

	}

	IEnumerator machine_start()
	{
		torvatro.Config.action_particle("hit_1",1);
		GameObject.Find("on_light").GetComponent<SpriteRenderer>().enabled=true;
		// Nothing in this script enables on_btn's tk2dButton again, so it stays unpressable for
		// the rest of the scene.
		GameObject.Find("on_btn").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("on_btn").GetComponent<Animator>().enabled=false;
		                    iTween.MoveTo(GameObject.Find("on_btn") ,
		              iTween.Hash("x",4.101f,"y",2.23f,"islocal",true,"time",0.1f,"easeType",iTween.EaseType.linear));

		torvatro.Config.play_sound("belt_s",1);
		// The nine bolt Animators and lines run only while the dough moves to local x 0.17 over 4
		// s, and all are switched off after the matching 4 s wait. Adding a bolt means adding it
		// here, in the off list below and in plane_dough.
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_5").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_6").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_7").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_8").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_9").GetComponent<Animator>().enabled=true;
		GameObject.Find("lines").GetComponent<Animator>().enabled=true;
			iTween.MoveTo(GameObject.Find("dough") ,
			              iTween.Hash("x",0.17f,"islocal",true,"time",4f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(4f);
		// belt_s is called with 0 here, paired with the 1 used when the belt started.
		torvatro.Config.play_sound("belt_s",0);
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_5").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_6").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_7").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_8").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_9").GetComponent<Animator>().enabled=false;
		GameObject.Find("lines").GetComponent<Animator>().enabled=false;
		// Enabling dough_on's button and Animator hands off to plane_dough, which disables both
		// first.
		GameObject.Find("dough_on").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("dough_on").GetComponent<Animator>().enabled=true;
	}

	IEnumerator plane_dough()
	{
		// Timeline, 12 s in all: the machine goes to local y -0.17 over 2.5 s, steam runs 3 s, the
		// dough sprite hides, plane_roti shows 0.5 s later, and 1 s after that the steam stops and
		// the machine goes to y 1.34.
		torvatro.Config.play_sound("machine_s",1);
		GameObject.Find("dough_on").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("dough_on").GetComponent<Animator>().enabled=false;
		GameObject.Find("dough_light").GetComponent<SpriteRenderer>().enabled=true;
		iTween.MoveTo(GameObject.Find("dough-machine") ,
		              iTween.Hash("y",-0.17f,"islocal",true,"time",2.5f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(2.5f);
		torvatro.Config.action_particle("steam",1);
		yield return new WaitForSeconds(3f);

		GameObject.Find("dough").GetComponent<SpriteRenderer>().enabled=false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("plane_roti").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(1f);

		torvatro.Config.action_particle("steam",0);
		iTween.MoveTo(GameObject.Find("dough-machine") ,
		              iTween.Hash("y",1.34f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		GameObject.Find("dough_light").GetComponent<SpriteRenderer>().enabled=false;	
		torvatro.Config.play_sound("machine_s",0);
		// The wait is 1 s while the tween lasts 2 s, so the complete particle and click sound fire
		// while the machine is still moving.
		yield return new WaitForSeconds(1f);
		torvatro.Config.action_particle("complete",1);
		torvatro.Config.play_sound("click_1",1);
		
		yield return new WaitForSeconds(2f);
		torvatro.Config.play_sound("belt_s",1);
		// The dough moves to local x 6.72 over 2 s with the belt running again. The bolts are
		// never switched off because the scene is replaced after the 2 s wait.
		iTween.MoveTo(GameObject.Find("dough") ,
		              iTween.Hash("x",6.72f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_5").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_6").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_7").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_8").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_9").GetComponent<Animator>().enabled=true;
		GameObject.Find("lines").GetComponent<Animator>().enabled=true;
		yield return new WaitForSeconds(2f);
		// SceneNumber is static and keeps its value across scene loads, so it is set before
		// LoadLevel replaces this scene.
		LoadingScene.SceneNumber=7;
		Application.LoadLevel("LoadingScene");
	}


}
