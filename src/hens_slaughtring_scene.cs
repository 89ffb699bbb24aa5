/*
 * Shows a banner on start. machine_start starts several sounds and Animators, then carries the
 * hens object to local x 3.82 over 2.5 s. When that move ends it stops the bolt animations and the
 * belt sound, detaches hen_1 into bg, and shows and animates the hand, the grari objects and the
 * lights. Every object is found by name at each use, so each must exist and be active at that
 * moment.
 */
using UnityEngine;
using System.Collections;

public class hens_slaughtring_scene : MonoBehaviour {

	void Start () {

        TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.BottonCenter);
	
	}

    IEnumerator machine_start()
    {

        torvatro.Config.play_sound("hen_s", 1);
        torvatro.Config.play_sound("hen_s2", 1);
        torvatro.Config.play_sound("machine_s", 1);
        torvatro.Config.play_sound("belt_s", 1);

        // Disabling the handle's tk2dButton and Animator first stops the handle from responding
        // through that button and stops its animation before the rest of the sequence runs.
        GameObject.Find("machine_handle").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("machine_handle").GetComponent<Animator>().enabled = false;

        // flipY mirrors each handle sprite vertically without changing its transform.
        GameObject.Find("handle1").GetComponent<SpriteRenderer>().flipY = true;
        GameObject.Find("handle2").GetComponent<SpriteRenderer>().flipY = true;


        GameObject.Find("needle1").GetComponent<Animator>().enabled = true;
        GameObject.Find("needle").GetComponent<Animator>().enabled = true;
        GameObject.Find("buttons").GetComponent<Animator>().enabled = true;
        GameObject.Find("1").GetComponent<Animator>().enabled = true;
        GameObject.Find("2").GetComponent<Animator>().enabled = true;
        GameObject.Find("3").GetComponent<Animator>().enabled = true;
        GameObject.Find("4").GetComponent<Animator>().enabled = true;

        GameObject.Find("bolt_1").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_2").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_3").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_4").GetComponent<Animator>().enabled = true;

        iTween.MoveTo(GameObject.Find("hens"), iTween.Hash(
        "x", 3.82f, 
        "islocal", true,
        "time", 2.5f,
        "easeType", iTween.EaseType.linear));

        // The 2.6-second wait is 0.1 s longer than the 2.5-second move, so hens has reached x 3.82
        // before the belt sound and bolts stop.
        yield return new WaitForSeconds(2.6f);

        torvatro.Config.play_sound("belt_s", 0);

        GameObject.Find("bolt_1").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_2").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_3").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_4").GetComponent<Animator>().enabled = false;


        GameObject.Find("hen_1").GetComponent<Animator>().enabled = false;
        // Setting transform.parent keeps the world position, but afterwards hen_1's local position
        // is relative to bg. It no longer follows hens, and the islocal move below uses bg's
        // space.
        GameObject.Find("hen_1").transform.parent = GameObject.Find("bg").transform;

        yield return new WaitForSeconds(0.1f);

         // A 0.001-second tween places hen_1 at (-2.61, 1.63) almost at once, 0.1 s after the
         // reparent.
         iTween.MoveTo(GameObject.Find("hen_1"), iTween.Hash(
        "x", -2.61f, 
        "y", 1.63f, 
        "islocal", true,
        "time", 0.001f,
        "easeType", iTween.EaseType.linear));

         GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;

         GameObject.Find("hand").GetComponent<Animator>().enabled = true;

         GameObject.Find("grari1").GetComponent<Animator>().enabled = true;
         GameObject.Find("grari2").GetComponent<Animator>().enabled = true;
         GameObject.Find("grari3").GetComponent<Animator>().enabled = true;
         GameObject.Find("grari4").GetComponent<Animator>().enabled = true;
         GameObject.Find("grari5").GetComponent<Animator>().enabled = true;

        GameObject.Find("lights").GetComponent<Animator>().enabled = true;

    }
}
