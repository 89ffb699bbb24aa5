/*
 * Runs the harvesting cutscene: a title intro, then two threshers working in timed passes, then a
 * hand-off to a loading scene. Start shows the sterring sprite and enables its button only after
 * the title has moved in, animated and moved out, about 5 s. thresher_come disables that button,
 * replays the sterring's rotation clip and starts the machine and cutting sounds. It then restarts
 * the two thresher animators in turn every 6 s while the cutting machines shift. It ends by
 * writing LoadingScene.SceneNumber and then loading LoadingScene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class wheat_growing_scene_cutting : MonoBehaviour 
{
	IEnumerator Start ()
	{	
		// The waits (2 s, 1.5 s, 1.5 s) match the tween and animation times, so no two intro steps
		// overlap.
		iTween.MoveTo(GameObject.Find("title"),iTween.Hash("x",-4.78f,"y",1.88f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));		
		yield return new WaitForSeconds(2f);
		torvatro.Config.play_sound("title_s",1);
		GameObject.Find("title").GetComponent<Animator>().enabled =true;
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("title").GetComponent<Animator>().enabled =false;		
		iTween.MoveTo(GameObject.Find("title"),iTween.Hash("x",-4.78f,"y",4.16f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));		
		yield return new WaitForSeconds(1.5f);		
		
		GameObject.Find("sterring").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("sterring").GetComponent<Animator>().enabled =true;
		GameObject.Find("sterring").GetComponent<tk2dButton>().enabled =true;
	}
	
	IEnumerator thresher_come()
	{	
		// The button component is disabled first, and nothing in this sequence turns it back on.
		GameObject.Find("sterring").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find("sterring").GetComponent<Animator>().enabled =false;
		iTween.MoveTo(GameObject.Find("sterring"),iTween.Hash("x",-1.55f,"y",-2.09f,"islocal",true,"time",0.6f,"easeType",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("sterring"),iTween.Hash("z",0f,"islocal",true,"time",0.6f,"easeType",iTween.EaseType.linear));
		
		GameObject.Find("sterring").GetComponent<Animator>().enabled =false;
		GameObject.Find("sterring").GetComponent<Animator>().Rebind();
		GameObject.Find("sterring").GetComponent<Animator>().Play("rotation");
		GameObject.Find("sterring").GetComponent<Animator>().enabled =true;
		
		torvatro.Config.play_sound("machine_s",1);
		torvatro.Config.play_sound("cutting_s",1);
		GameObject.Find("thrasher_1").GetComponent<Animator>().enabled = true;
		
		yield return new WaitForSeconds(6f);
		GameObject.Find("thrasher_2").GetComponent<Animator>().enabled = true;
		
		yield return new WaitForSeconds(6f);
		// The 0.1 s move is followed by a 0.2 s wait, so the machine has landed before
		// thrasher_1's animator is reset with disable, Rebind, enable and replays from its start.
		iTween.MoveTo(GameObject.Find("cutting_machine"),iTween.Hash("y",1.65f,"islocal",true,"time",0.1f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("thrasher_1").GetComponent<Animator>().enabled = false;
		GameObject.Find("thrasher_1").GetComponent<Animator>().Rebind();
		GameObject.Find("thrasher_1").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(6f);
		
		iTween.MoveTo(GameObject.Find("cutting_machine_2"),iTween.Hash("y",2f,"islocal",true,"time",0.1f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("thrasher_2").GetComponent<Animator>().enabled = false;
		GameObject.Find("thrasher_2").GetComponent<Animator>().Rebind();
		GameObject.Find("thrasher_2").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(6f);
		
		
		// cutting_machine_2 slides out along x to 9.45 while cutting_machine steps to y 2.58 for a
		// final thrasher_1 pass; thrasher_2 is not restarted again.
		iTween.MoveTo(GameObject.Find("cutting_machine_2"),iTween.Hash("x",9.45f,"islocal",true,"time",0.5f,"easeType",iTween.EaseType.linear));
		
		iTween.MoveTo(GameObject.Find("cutting_machine"),iTween.Hash("y",2.58f,"islocal",true,"time",0.1f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("thrasher_1").GetComponent<Animator>().enabled = false;
		GameObject.Find("thrasher_1").GetComponent<Animator>().Rebind();
		GameObject.Find("thrasher_1").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(6f);
		
		torvatro.Config.play_sound("machine_s",0);
		torvatro.Config.play_sound("cutting_s",0);
		
		yield return new WaitForSeconds(1f);
		
		// The assignment comes before LoadLevel; SceneNumber is static, so the value 2 survives
		// the scene change into LoadingScene.
		LoadingScene.SceneNumber = 2;		
		Application.LoadLevel("LoadingScene");
	}
}
