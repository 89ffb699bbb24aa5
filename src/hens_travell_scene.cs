/*
 * Plays an intro: the title drops in, animates for 1.5 s and rises out while the bus drives in
 * over 3 s. The tyre animations then stop and the cover's Animator and tk2dButton are turned on.
 * move_cover turns both off again, plays a click and a particle, slides the cover in three legs
 * and the door out, and then enables hen_4's collider and restarts its Animator on hen_4vib.
 */
using UnityEngine;
using System.Collections;

public class hens_travell_scene : MonoBehaviour {

	IEnumerator Start () {

        iTween.MoveTo(GameObject.Find("title"), iTween.Hash(
        "x", 0f,
        "y", 1.75f,
        "islocal", true,
        "time", 2f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(2f);

        torvatro.Config.play_sound("title_s", 1);

        GameObject.Find("title").GetComponent<Animator>().enabled = true;

        yield return new WaitForSeconds(1.5f);

        GameObject.Find("title").GetComponent<Animator>().enabled = false;

        // No wait follows this tween, so the bus starts at the same moment and the title rises
        // during the first 2 of the bus's 3 seconds.
        iTween.MoveTo(GameObject.Find("title"), iTween.Hash(
        "x", 0f,
        "y", 4.51f,
        "islocal", true,
        "time", 2f,
        "easeType", iTween.EaseType.linear));


        torvatro.Config.play_sound("bus_s", 1);

        iTween.MoveTo(GameObject.Find("bus"), iTween.Hash(
        "x", 0.52f,
        "y", 0f,
        "islocal", true,
        "time", 3f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(3f);

        torvatro.Config.play_sound("bus_s", 2);

         GameObject.Find("tyre_1").GetComponent<Animator>().enabled = false;
         GameObject.Find("tyre_2").GetComponent<Animator>().enabled = false;
         GameObject.Find("tyre_3").GetComponent<Animator>().enabled = false;

         // The cover's Animator and button are only enabled after the bus has stopped, 3 s after
         // it started moving.
         GameObject.Find("cover").GetComponent<Animator> ().enabled = true;
         GameObject.Find("cover").GetComponent<tk2dButton>().enabled = true;

    }

    IEnumerator move_cover()
    {
        torvatro.Config.play_sound("click_1", 1);

        torvatro.Config.action_particle("hit_2",1);
         // These undo what Start enabled at the end of its sequence, before any tween starts.
         GameObject.Find("cover").GetComponent<Animator> ().enabled = false;
         GameObject.Find("cover").GetComponent<tk2dButton>().enabled = false;
         Debug.Log("button");

        // Each leg lasts 0.2 s and is followed by a 0.2-second wait. The cover therefore goes from
        // (0.57, 1.34) to (-3.15, 1.15) to (-5.49, 1.15) one leg after another with no overlap.
        iTween.MoveTo(GameObject.Find("cover"), iTween.Hash(
        "x", 0.57f,
        "y", 1.34f,
        "islocal", true,
        "time", 0.2f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(0.2f);

        iTween.MoveTo(GameObject.Find("cover"), iTween.Hash(
        "x", -3.15f,
        "y", 1.15f,
        "islocal", true,
        "time", 0.2f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(0.2f);

        iTween.MoveTo(GameObject.Find("cover"), iTween.Hash(
        "x", -5.49f,
        "y", 1.15f,
        "islocal", true,
        "time", 0.2f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(0.2f);

        iTween.MoveTo(GameObject.Find("door"), iTween.Hash(
        "x", 5.47f,
        "islocal", true,
        "time", 1f,
        "easeType", iTween.EaseType.linear));

       yield return new WaitForSeconds(1f);

       // The collider is only enabled after the 1-second wait that matches the door's 1-second
       // tween, so it appears once the door has moved.
       GameObject.Find("hen_4").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("hen_4").GetComponent<Animator>().enabled = false;
        // Rebind resets hen_4's Animator before hen_4vib is requested, so the state does not
        // continue from the previous one.
        GameObject.Find("hen_4").GetComponent<Animator>().Rebind();
        GameObject.Find("hen_4").GetComponent<Animator>().Play("hen_4vib");

        GameObject.Find("hen_4").GetComponent<Animator>().enabled = true;

    }
	
	void Update () {
	
	}
}
