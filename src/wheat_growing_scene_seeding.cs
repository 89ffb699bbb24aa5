/*
 * Runs the seeding cutscene, then a night storm that waters and grows the wheat, and ends by
 * loading the cutting scene. Start moves the title in, animates it and moves it out; only then
 * does it show and enable seeding_button. seeding hides that button, lowers the rod and runs the
 * seeding animation and wheat_part particles for 21 s. It then raises the rod, switches to night
 * and plays clouds, lightning, rain and water while the seed and small wheat grow. Finally it
 * clears the storm, returns to day and plays the closing wheat animations. Flag 1 starts a sound
 * or particle group and 0 stops it. seeding stops every one it starts except sparrows, which it
 * stops at nightfall and restarts at daybreak.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class wheat_growing_scene_seeding : MonoBehaviour 
{
	IEnumerator Start ()
	{	
		// This follows the same intro pattern as the other scenes: a 2 s slide, a 1.5 s animation
		// and a 1.5 s slide out, each wait matching the step before it.
		iTween.MoveTo(GameObject.Find("title"),iTween.Hash("x",-4.98f,"y",1.95f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));		
		yield return new WaitForSeconds(2f);
		torvatro.Config.play_sound("title_s",1);
		GameObject.Find("title").GetComponent<Animator>().enabled =true;
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("title").GetComponent<Animator>().enabled =false;		
		iTween.MoveTo(GameObject.Find("title"),iTween.Hash("x",-4.98f,"y",4.07f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));		
		yield return new WaitForSeconds(1.5f);		
		
		// The button's SpriteRenderer, Animator and tk2dButton are turned on together, only after
		// the title has left.
		GameObject.Find("seeding_button").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("seeding_button").GetComponent<Animator>().enabled =true;
		GameObject.Find("seeding_button").GetComponent<tk2dButton>().enabled =true;
	}
	
	IEnumerator seeding()
	{
		torvatro.Config.play_sound("machine_s",1);
		// The button component is disabled before anything else moves, and seeding never
		// re-enables it.
		GameObject.Find("seeding_button").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find("seeding_button").GetComponent<Animator>().enabled =false;
		
		iTween.MoveTo(GameObject.Find("seeding_button"),iTween.Hash("x",-1.65f,"y",-1.4f,"islocal",true,"time",0.6f,"easeType",iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.6f);
		// The sprite is hidden only after the 0.6 s wait, once the move to (-1.65, -1.4) has had
		// its full time.
		GameObject.Find("seeding_button").GetComponent<SpriteRenderer>().enabled = false;
		iTween.MoveTo(GameObject.Find("rod"),iTween.Hash("y",2.84f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));
		
		// The 1.8 s wait covers the 1.5 s rod descent plus 0.3 s before the garari animator and
		// wheat_part particles begin.
		yield return new WaitForSeconds(1.8f);
		GameObject.Find("garari").GetComponent<Animator>().enabled = true;
		torvatro.Config.action_particle("wheat_part",1);
		GameObject.Find("seeding_process").GetComponent<Animator>().enabled = true;		
		// The seeding stage runs for a fixed 21 s. Afterwards its sound, garari animator,
		// particles and seeding_process animator are all stopped together.
		yield return new WaitForSeconds(21f);
		
		torvatro.Config.play_sound("machine_s",0);
		GameObject.Find("garari").GetComponent<Animator>().enabled = false;
		
		torvatro.Config.action_particle("wheat_part",0);
			GameObject.Find("seeding_process").GetComponent<Animator>().enabled = false;
		yield return new WaitForSeconds(0.2f);
		// The rod returns up to y 6.63 over 1.5 s, and the following 2.5 s wait lets it finish.
		iTween.MoveTo(GameObject.Find("rod"),iTween.Hash("y",6.63f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));
		
		
		yield return new WaitForSeconds(2.5f);
		
		//night now 
		torvatro.Config.play_sound("sparrows",0);
		// This starts night_sky's animator for the night phase. The day phase later reuses the
		// same animator by resetting it and playing the "day" state.
		GameObject.Find("night_sky").GetComponent<Animator>().enabled = true;
		iTween.MoveTo(GameObject.Find("sun"),iTween.Hash("y",3.66f,"islocal",true,"time",1.2f,"easeType",iTween.EaseType.linear));
		
		yield return new WaitForSeconds(2.5f);
		torvatro.Config.play_sound("night_s",1);
		torvatro.Config.play_sound("wind_s",1);
		
		//black cloud enter
		GameObject.Find("clouds").GetComponent<SpriteRenderer>().enabled = false;
		// The usual clouds are hidden while the three black clouds slide in along x over 3 s each.
		// The 3 s wait lets them arrive before the bijli animators start.
		GameObject.Find("clouds_1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("clouds_2").GetComponent<SpriteRenderer>().enabled = false;
		iTween.MoveTo(GameObject.Find("black_cloud_3"),iTween.Hash("x",-1.29f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("black_cloud_2"),iTween.Hash("x",-4.46f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("black_cloud_1"),iTween.Hash("x",-7.94f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));
		torvatro.Config.play_sound("cloud_s",1);
		yield return new WaitForSeconds(3f);
		GameObject.Find("bijli_1").GetComponent<Animator>().enabled = true;
		GameObject.Find("bijli_2").GetComponent<Animator>().enabled = true;
		GameObject.Find("bijli_3").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(1f);
		torvatro.Config.play_sound("rain_s",1);
		// night_s stops as rain_s starts, and it is restarted once the rain sound is off.
		torvatro.Config.play_sound("night_s",0);
		//rain start
		torvatro.Config.action_particle("rain_part_1",1);
		torvatro.Config.action_particle("rain_part_2",1);
		torvatro.Config.action_particle("rain_part_3",1);
		yield return new WaitForSeconds(1.5f);
		
		//water come	
		torvatro.Config.action_particle("water_part_1",1);
		torvatro.Config.action_particle("water_part_2",1);
		torvatro.Config.action_particle("water_part_3",1);
		torvatro.Config.action_particle("water_part_4",1);
		torvatro.Config.action_particle("water_part_5",1);
		torvatro.Config.action_particle("water_part_6",1);
		torvatro.Config.action_particle("water_part_7",1);
		torvatro.Config.action_particle("water_part_8",1);
		torvatro.Config.action_particle("water_part_9",1);
		torvatro.Config.action_particle("water_part_10",1);
		torvatro.Config.action_particle("water_part_11",1);
		torvatro.Config.action_particle("water_part_12",1);
		torvatro.Config.action_particle("water_part_13",1);
		torvatro.Config.action_particle("water_part_14",1);
		torvatro.Config.action_particle("water_part_15",1);
		torvatro.Config.action_particle("water_part_16",1);
		torvatro.Config.action_particle("water_part_17",1);
		
		
		
		yield return new WaitForSeconds(3f);
		// wheet_seed starts 3 s into the water and wheat_small 1.2 s later. wheat_small keeps
		// running until the end, where it is reset to play wheat_end.
		GameObject.Find("wheet_seed").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(1.2f);
		GameObject.Find("wheat_small").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(5f);
		
	
	
		//rain off
		torvatro.Config.action_particle("rain_part_1",0);
		torvatro.Config.action_particle("rain_part_2",0);
		torvatro.Config.action_particle("rain_part_3",0);
		yield return new WaitForSeconds(2f);
		
		//water off	
		torvatro.Config.action_particle("water_part_1",0);
		torvatro.Config.action_particle("water_part_2",0);
		torvatro.Config.action_particle("water_part_3",0);
		torvatro.Config.action_particle("water_part_4",0);
		torvatro.Config.action_particle("water_part_5",0);
		torvatro.Config.action_particle("water_part_6",0);
		torvatro.Config.action_particle("water_part_7",0);
		torvatro.Config.action_particle("water_part_8",0);
		torvatro.Config.action_particle("water_part_9",0);
		torvatro.Config.action_particle("water_part_10",0);
		torvatro.Config.action_particle("water_part_11",0);
		torvatro.Config.action_particle("water_part_12",0);
		torvatro.Config.action_particle("water_part_13",0);
		torvatro.Config.action_particle("water_part_14",0);
		torvatro.Config.action_particle("water_part_15",0);
		torvatro.Config.action_particle("water_part_16",0);
		torvatro.Config.action_particle("water_part_17",0);
		
		torvatro.Config.play_sound("rain_s",0);
		yield return new WaitForSeconds(2f);
		torvatro.Config.play_sound("night_s",1);
		//black cloud exit		
		iTween.MoveTo(GameObject.Find("black_cloud_3"),iTween.Hash("x",3.89f,"islocal",true,"time",5f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("black_cloud_2"),iTween.Hash("x",6.1f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("black_cloud_1"),iTween.Hash("x",7.11f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(2f);
		
		torvatro.Config.play_sound("cloud_s",0);
		torvatro.Config.play_sound("wind_s",0);
		torvatro.Config.play_sound("night_s",0);
		
		//day now 
		GameObject.Find("night_sky").GetComponent<Animator>().enabled = false;
		GameObject.Find("night_sky").GetComponent<Animator>().Rebind();
		GameObject.Find("night_sky").GetComponent<Animator>().Play("day");
		GameObject.Find("night_sky").GetComponent<Animator>().enabled = true;
		
		yield return new WaitForSeconds(2f);
		torvatro.Config.play_sound("sparrows",1);
		yield return new WaitForSeconds(2f);
		// sun_2 rises to y 2.56 over 6 s, and the 8 s wait lets it finish with 2 s to spare before
		// wheat_bundle and wheat_end start.
		iTween.MoveTo(GameObject.Find("sun_2"),iTween.Hash("y",2.56f,"islocal",true,"time",6f,"easeType",iTween.EaseType.linear));
		
		
		yield return new WaitForSeconds(8f);
		GameObject.Find("wheat_bundle").GetComponent<Animator>().enabled = true;
		
		GameObject.Find("wheat_small").GetComponent<Animator>().enabled = false;
		
		GameObject.Find("wheat_small").GetComponent<Animator>().Rebind();
		GameObject.Find("wheat_small").GetComponent<Animator>().Play("wheat_end");
		GameObject.Find("wheat_small").GetComponent<Animator>().enabled = true;
		
		yield return new WaitForSeconds(8f);
		
		// The last 8 s wait gives wheat_end time to play before the cutting scene replaces this
		// one.
		Application.LoadLevel("wheat_growing_scene_cutting");
	}
}
