/*
 * Plays a timed cutscene: a title drops in and leaves, men_side walks in, and four hen objects are
 * moved and scaled down one after another while arm parts rotate around each move. At the end a
 * cage button rises and starts animating. Start runs as a coroutine, so each WaitForSeconds pauses
 * the script while iTween tweens and Animators keep running, and the waits alone set the order of
 * the steps. Every object is looked up with GameObject.Find at each use, so each name must belong
 * to an active object in the scene. cage_cover is a separate coroutine that hides the cage button,
 * slides the cover in two legs and then loads the loading scene with scene number 10.
 */
using UnityEngine;
using System.Collections;

public class hens_catching_scene : MonoBehaviour {

	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine, so this sequence runs once when the object
	/// starts and has no per-frame code. The waits add up to 26.5 seconds of scaled time, so
	/// changing Time.timeScale stretches or shrinks the whole scene.
	/// </summary>
	IEnumerator Start () {

        // With islocal set, MoveTo tweens localPosition. The 2-second wait below matches the
        // 2-second tween time, so the title has reached y 1.83 before its sound and Animator
        // start.
        iTween.MoveTo(GameObject.Find("title"), iTween.Hash(
        "x", 0f,
        "y", 1.83f,
        "islocal", true,
        "time", 2f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(2f);

        torvatro.Config.play_sound("title_s", 1);

        // The Animator runs only for the 1.5-second wait. Disabling it leaves the title at
        // whatever frame it reached before it tweens away.
        GameObject.Find("title").GetComponent<Animator>().enabled = true;

        yield return new WaitForSeconds(1.5f);

        GameObject.Find("title").GetComponent<Animator>().enabled = false;

        // Nothing waits for this 2-second exit to finish. The walk starts 1 second later, so the
        // title is still rising: it starts leaving at 3.5 s, the walk begins at 4.5 s, and the
        // title arrives at 5.5 s.
        iTween.MoveTo(GameObject.Find("title"), iTween.Hash(
        "x", 0f,
        "y", 4.89f,
        "islocal", true,
        "time", 2f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(1f);

        torvatro.Config.play_sound("walking_s", 1);

        torvatro.Config.play_sound("hen_s", 1);

        // Only x is given, so iTween keeps men_side's local y and z. hen11's tween lasts 2.8 s
        // against this 3-second walk, so the hen stops 0.2 s before the wait below ends.
        iTween.MoveTo(GameObject.Find("men_side"), iTween.Hash(
        "x",  -5.13f, 
        "islocal", true,
        "time", 3f,
        "easeType", iTween.EaseType.linear));

        iTween.MoveTo(GameObject.Find("hen11"), iTween.Hash(
        "x", 1.38f,
        "y", -0.36f,
        "islocal", true,
        "time", 2.8f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(3f);

        torvatro.Config.play_sound("walking_s", 0);

        // With its Animator disabled, men_side holds its current pose while it stands still.
        GameObject.Find("men_side").GetComponent<Animator>().enabled = false;
        torvatro.Config.play_sound("henn_s", 1);
        iTween.MoveTo(GameObject.Find("hen11"), iTween.Hash(
        "x", 2.17f,
        "y", 0.79f,
        "islocal", true,
        "time", 1.2f,
        "easeType", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("hen11"), iTween.Hash(
        "x", 2.17f,
        "y", 0.79f,
        "islocal", true,
        "time", 1.2f,
        "easeType", iTween.EaseType.linear));

        // This 0.5-second wait lets hen11 cover part of its 1.2-second move before the arms start,
        // so the reach overlaps the hen's travel.
        yield return new WaitForSeconds(0.5f);

        // RotateTo with islocal sets the local z angle in degrees. right_sholder and left_arm
        // start together, and right_arm follows 0.2 s later, which staggers the reach.
        iTween.RotateTo(GameObject.Find("right_sholder"), iTween.Hash(
        "z", 23.41f,
        "islocal", true,
        "time", 0.4f,
        "easeType", iTween.EaseType.linear));

        iTween.RotateTo(GameObject.Find("left_arm"), iTween.Hash(
        "z", 20.34f,
        "islocal", true,
        "time", 0.4f,
        "easeType", iTween.EaseType.linear));

        // Within one sorting layer, a higher sortingOrder is drawn on top. These orders are
        // lowered again at later steps, to 5 and 4 and then to 4 and 4, so each step sets its own
        // layering.
        GameObject.Find("left_arm").GetComponent<SpriteRenderer>().sortingOrder =12;

        GameObject.Find("left_hand").GetComponent<SpriteRenderer>().sortingOrder =11;

        yield return new WaitForSeconds(0.2f);

        iTween.RotateTo(GameObject.Find("right_arm"), iTween.Hash(
        "z", 20.34f,
        "islocal", true,
        "time", 0.4f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(0.4f);

        // The Animator is disabled, rebound and played on a named state, then enabled again.
        // Rebind resets its bound properties before legs is requested, so hen_1 does not continue
        // from its previous state. The same sequence switches men_side to catch_walk and hen_1 to
        // hen_3 further on.
        GameObject.Find("hen_1").GetComponent<Animator>().enabled = false;

        GameObject.Find("hen_1").GetComponent<Animator>().Rebind();
        GameObject.Find("hen_1").GetComponent<Animator>().Play("legs");

        GameObject.Find("hen_1").GetComponent<Animator>().enabled = true;

        yield return new WaitForSeconds(0.2f);

        // The particle names are passed in the order hit_1, hit_3, hit_2, hit_4, one at each of
        // the four moments an arm reach completes, and each comes with the same click_1 sound.
        torvatro.Config.action_particle("hit_1",1);
        torvatro.Config.play_sound("click_1", 1);

        yield return new WaitForSeconds(0.5f);

        GameObject.Find("men_side").GetComponent<Animator>().enabled = false;

        GameObject.Find("men_side").GetComponent<Animator>().Rebind();
        GameObject.Find("men_side").GetComponent<Animator>().Play("catch_walk");

        GameObject.Find("men_side").GetComponent<Animator>().enabled = true;

        yield return new WaitForSeconds(0.1f);

        torvatro.Config.play_sound("walking_s", 1);

        // Both tweens and the wait below last 2 s, so the two objects move in step. hen11 goes
        // from x 2.17 to 4.24 (2.07) and men_side from -5.13 to -3.07 (2.06), almost the same
        // distance.
        iTween.MoveTo(GameObject.Find("hen11"), iTween.Hash(
        "x", 4.24f,
        "y", 0.79f,
        "islocal", true,
        "time", 2f,
        "easeType", iTween.EaseType.linear));

        iTween.MoveTo(GameObject.Find("men_side"), iTween.Hash(
        "x", -3.07f,
        "islocal", true,
        "time", 2f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(2f);

        torvatro.Config.play_sound("walking_s", 0);

         GameObject.Find("men_side").GetComponent<Animator>().enabled = false;
        // The move takes 0.6 s and the scale-down to 0.7 takes only 0.4 s. Both start without a
        // wait between them, so hen11 reaches its final size before its final position.
        iTween.MoveTo(GameObject.Find("hen11"), iTween.Hash(
        "x",  3.23f, 
        "y", -1.89f,
        "islocal", true,
        "time", 0.6f,
        "easeType", iTween.EaseType.linear));

        iTween.ScaleTo(GameObject.Find("hen11"), iTween.Hash(
        "x", 0.7f,
        "y", 0.7f,
        "islocal", true,
        "time", 0.4f,
        "easeType", iTween.EaseType.linear));



        GameObject.Find("hen_1").GetComponent<Animator>().enabled = false;

        GameObject.Find("hen_1").GetComponent<Animator>().Rebind();
        GameObject.Find("hen_1").GetComponent<Animator>().Play("hen_3");

        GameObject.Find("hen_1").GetComponent<Animator>().enabled = true;

        yield return new WaitForSeconds(0.8f);

        // The three arm parts return together in 0.3 s to 6.28, -40.3 and -41.4. The same three
        // angles follow every later hen, so each reach begins from this pose.
        iTween.RotateTo(GameObject.Find("right_sholder"), iTween.Hash(
        "z", 6.28f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

        iTween.RotateTo(GameObject.Find("left_arm"), iTween.Hash(
        "z", -40.3f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

         iTween.RotateTo(GameObject.Find("right_arm"), iTween.Hash(
        "z", -41.4f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

         yield return new WaitForSeconds(0.3f);
         torvatro.Config.play_sound("hens_s", 1);

        // hen33 travels for exactly the 3-second wait. Its 0.6-second move up to y 1.41 then
        // starts, and the reach begins 0.3 s into that move, so arms and hen meet partway.
        iTween.MoveTo(GameObject.Find("hen33"), iTween.Hash(
        "x",4.45f,
        "islocal", true,
        "time", 3f,
        "easeType", iTween.EaseType.linear));
        
        yield return new WaitForSeconds(3f);

        iTween.MoveTo(GameObject.Find("hen33"), iTween.Hash(
        "x",6.73f,
        "y", 1.41f,
        "islocal", true,
        "time", 0.6f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(0.3f);

        iTween.RotateTo(GameObject.Find("right_sholder"), iTween.Hash(
        "z", 24.63f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(0.1f);

        iTween.RotateTo(GameObject.Find("left_arm"), iTween.Hash(
        "z", 37.4f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

         iTween.RotateTo(GameObject.Find("right_arm"), iTween.Hash(
        "z", 18.78f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));


         // Dropping left_arm to 5 and left_hand to 4 draws them below anything they were above at
         // 12 and 11 that is now ordered higher.
         GameObject.Find("left_arm").GetComponent<SpriteRenderer>().sortingOrder =5;

         GameObject.Find("left_hand").GetComponent<SpriteRenderer>().sortingOrder =4;
         yield return new WaitForSeconds(0.7f);

         // Only left_arm and right_sholder go back, to 20.9 and 9.9. right_arm stays at 18.78
         // until the rest pose below resets it.
         iTween.RotateTo(GameObject.Find("left_arm"), iTween.Hash(
        "z", 20.9f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

         iTween.RotateTo(GameObject.Find("right_sholder"), iTween.Hash(
        "z", 9.9f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

          yield return new WaitForSeconds(0.1f);

         torvatro.Config.action_particle("hit_3",1);

        torvatro.Config.play_sound("click_1", 1);

         yield return new WaitForSeconds(0.7f);

         // The cage's sortingOrder is set just before hen33 moves down into its final spot, so the
         // layering between the two is settled before that move.
         GameObject.Find("cage").GetComponent<SpriteRenderer>().sortingOrder =2;

         iTween.MoveTo(GameObject.Find("hen33"), iTween.Hash(
        "x", 5.08f,
        "y", -1.75f,
        "islocal", true,
        "time", 0.6f,
        "easeType", iTween.EaseType.linear));

        // hen33 is scaled to 0.6 while the other hens go to 0.7. The 0.5-second scale finishes
        // before the 0.6-second move.
        iTween.ScaleTo(GameObject.Find("hen33"), iTween.Hash(
        "x", 0.6f,
        "y", 0.6f,
        "islocal", true,
        "time", 0.5f,
        "easeType", iTween.EaseType.linear));

         yield return new WaitForSeconds(0.3f);

        iTween.RotateTo(GameObject.Find("right_sholder"), iTween.Hash(
        "z", 6.28f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

        iTween.RotateTo(GameObject.Find("left_arm"), iTween.Hash(
        "z", -40.3f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

         iTween.RotateTo(GameObject.Find("right_arm"), iTween.Hash(
        "z", -41.4f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(0.3f);

        iTween.MoveTo(GameObject.Find("hen22"), iTween.Hash(
        "x",3.85f,
        "y", 0f,
        "islocal", true,
        "time", 2f,
        "easeType", iTween.EaseType.linear));
        
        // The wait is 2.1 s against a 2-second tween, so hen22 rests at (3.85, 0) for about 0.1 s
        // before it moves up.
        yield return new WaitForSeconds(2.1f);

        iTween.MoveTo(GameObject.Find("hen22"), iTween.Hash(
        "x",5.76f,
        "y", 1.29f,
        "islocal", true,
        "time", 0.6f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(0.3f);

        iTween.RotateTo(GameObject.Find("right_sholder"), iTween.Hash(
        "z", 25.27f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

         iTween.RotateTo(GameObject.Find("left_arm"), iTween.Hash(
        "z", 51.7f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

         iTween.RotateTo(GameObject.Find("right_arm"), iTween.Hash(
        "z", 26.73f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));


         // left_arm and left_hand now share order 4, so their relative drawing order is no longer
         // set by sortingOrder.
         GameObject.Find("left_arm").GetComponent<SpriteRenderer>().sortingOrder =4;

         GameObject.Find("left_hand").GetComponent<SpriteRenderer>().sortingOrder =4;

         yield return new WaitForSeconds(0.4f);

         torvatro.Config.action_particle("hit_2",1);
        torvatro.Config.play_sound("click_1", 1);

         yield return new WaitForSeconds(0.5f);

         iTween.RotateTo(GameObject.Find("left_arm"), iTween.Hash(
        "z", 20.9f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

         iTween.RotateTo(GameObject.Find("right_sholder"), iTween.Hash(
        "z", 9.9f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

          yield return new WaitForSeconds(0.1f);

         iTween.MoveTo(GameObject.Find("hen22"), iTween.Hash(
        "x", 5.09f,
        "y", -1.32f,
        "islocal", true,
        "time", 0.6f,
        "easeType", iTween.EaseType.linear));

        iTween.ScaleTo(GameObject.Find("hen22"), iTween.Hash(
        "x", 0.7f,
        "y", 0.7f,
        "islocal", true,
        "time", 0.5f,
        "easeType", iTween.EaseType.linear));

         yield return new WaitForSeconds(0.3f);

         iTween.RotateTo(GameObject.Find("right_sholder"), iTween.Hash(
        "z", 6.28f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

        iTween.RotateTo(GameObject.Find("left_arm"), iTween.Hash(
        "z", -40.3f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

         iTween.RotateTo(GameObject.Find("right_arm"), iTween.Hash(
        "z", -41.4f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

         yield return new WaitForSeconds(0.3f);

        // hen44's approach is a single 1-second tween whose length matches the wait below, shorter
        // than the 2-second and 3-second approaches of hen22 and hen33.
        iTween.MoveTo(GameObject.Find("hen44"), iTween.Hash(
        "x",-1.78f,
        "y",0f,
        "islocal", true,
        "time", 1f,
        "easeType", iTween.EaseType.linear));
        
        yield return new WaitForSeconds(1f);

        iTween.MoveTo(GameObject.Find("hen44"), iTween.Hash(
        "x",-5.34f,
        "y", 1.49f,
        "islocal", true,
        "time", 0.7f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(0.3f);

        iTween.RotateTo(GameObject.Find("right_sholder"), iTween.Hash(
        "z", 22.33f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

         iTween.RotateTo(GameObject.Find("left_arm"), iTween.Hash(
        "z", 47.5f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

         iTween.RotateTo(GameObject.Find("right_arm"), iTween.Hash(
        "z", 19.1f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));


         // Only left_arm is set here, so left_hand keeps the 4 it was given during the hen22 step.
         GameObject.Find("left_arm").GetComponent<SpriteRenderer>().sortingOrder =4;

         // The reach holds for 1 s before the hit, longer than the 0.4 s used for hen22, so the
         // last catch pauses longer.
         yield return new WaitForSeconds(1f);

         torvatro.Config.action_particle("hit_4",1);
        torvatro.Config.play_sound("click_1", 1);

         yield return new WaitForSeconds(0.5f);

         iTween.RotateTo(GameObject.Find("left_arm"), iTween.Hash(
        "z", 20.9f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

         iTween.RotateTo(GameObject.Find("right_sholder"), iTween.Hash(
        "z", 9.9f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

          yield return new WaitForSeconds(0.1f);

         iTween.MoveTo(GameObject.Find("hen44"), iTween.Hash(
        "x", -1.99f,
        "y", -1.66f,
        "islocal", true,
        "time", 0.6f,
        "easeType", iTween.EaseType.linear));

        iTween.ScaleTo(GameObject.Find("hen44"), iTween.Hash(
        "x", 0.7f,
        "y", 0.7f,
        "islocal", true,
        "time", 0.5f,
        "easeType", iTween.EaseType.linear));

         yield return new WaitForSeconds(0.3f);

         iTween.RotateTo(GameObject.Find("right_sholder"), iTween.Hash(
        "z", 6.28f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

        iTween.RotateTo(GameObject.Find("left_arm"), iTween.Hash(
        "z", -40.3f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

         iTween.RotateTo(GameObject.Find("right_arm"), iTween.Hash(
        "z", -41.4f,
        "islocal", true,
        "time", 0.3f,
        "easeType", iTween.EaseType.linear));

         yield return new WaitForSeconds(0.6f);

         // Only y is tweened. The 0.7-second wait below matches the tween, so the button's
         // Animator starts once it has arrived at y 0.98.
         iTween.MoveTo(GameObject.Find("cage_btn"), iTween.Hash(
        "y",0.98f,
        "islocal", true,
        "time", 0.7f,
        "easeType", iTween.EaseType.linear));

         yield return new WaitForSeconds(0.7f);

         GameObject.Find("cage_btn").GetComponent<Animator>().enabled = true;
    }

	void Update () {
	
	}

    /// <summary>
    /// Disabling both the Animator and the SpriteRenderer stops the button's animation and stops it
    /// being drawn. The cover then moves in two legs: 0.5 s to (-1.14, -0.58), then 1 s to (1.28,
    /// -1.46). The 1.5-second wait leaves the cover at rest for 0.5 s before the scene changes.
    /// </summary>
    IEnumerator cage_cover()
    {

        GameObject.Find("cage_btn").GetComponent<Animator>().enabled = false;
        GameObject.Find("cage_btn").GetComponent<SpriteRenderer>().enabled = false;

        iTween.MoveTo(GameObject.Find("cover"), iTween.Hash(
        "x", -1.14f,
        "y", -0.58f,
        "islocal", true,
        "time", 0.5f,
        "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(0.5f);

         iTween.MoveTo(GameObject.Find("cover"), iTween.Hash(
        "x", 1.28f,
        "y", -1.46f,
        "islocal", true,
        "time", 1f,
        "easeType", iTween.EaseType.linear));

         yield return new WaitForSeconds(1.5f);

         // A static field keeps its value across scene loads, so the number is stored before
         // LoadLevel replaces this scene.
         LoadingScene.SceneNumber = 10;
         Application.LoadLevel("LoadingScene");
        
    }
	
}
