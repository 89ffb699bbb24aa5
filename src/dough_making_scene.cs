/*
 * Runs a dough-making machine as a fixed chain of coroutines. Start slides in and animates the
 * title, then arms on_btn. Each later step disables its own button, runs its animation, sound and
 * particles, and ends by enabling the next step's button. The order is therefore on_machine,
 * salt_on, yeast_on, milk_on, milk_off, oil_on, oil_off. The bowl is carried along the belt
 * between steps while the seven bolt animators run. The last step loads LoadingScene with
 * SceneNumber 5. Every object is found by name, so each must be active in the scene.
 */
using UnityEngine;
using System.Collections;
using torvatro;
public class dough_making_scene : MonoBehaviour
{

    // Use this for initialization
    IEnumerator Start()
    {
        

        
        // This follows the same 1.5 s in, 1.5 s animate, 1.5 s out pattern as the other title
        // scenes. on_btn is shown and armed about 4.5 s after the scene starts.
        iTween.MoveTo(GameObject.Find("title"), iTween.Hash("x", 0.0f, "y", 2.18f, "islocal", true, "time", 1.5f,"easeType",iTween.EaseType.linear));
        yield return new WaitForSeconds(1.5f);
        Config.play_sound("title_s", 1);
        GameObject.Find("title").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(1.5f);
        GameObject.Find("title").GetComponent<Animator>().enabled = false;
        iTween.MoveTo(GameObject.Find("title"), iTween.Hash("x", 0.0f, "y", 4.16f, "islocal", true, "time", 1.5f, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(1.5f);
        GameObject.Find("on_btn").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("on_btn").GetComponent<Animator>().enabled = true;
        GameObject.Find("on_btn").GetComponent<tk2dButton>().enabled = true;
       

  
    }

    // Start machine
    IEnumerator on_machine()
    {
        // This is the first belt run. The bowl moves to x -3.6 over 4 s, and the 4 s wait stops
        // the bolts, the line animators and the belt sound as it arrives. upper_line and
        // lower_line are animated only in this run.
        Config.play_sound("belt_s", 1);
        GameObject.Find("on_btn").GetComponent<Animator>().enabled = false;
        GameObject.Find("on_light").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("on_btn").GetComponent<tk2dButton>().enabled = false;
        // The 0.1 s move shifts the button to its pressed position while on_light shows it is on.
        iTween.MoveTo(GameObject.Find("on_btn"), iTween.Hash("x", 3.67f, "y", 0.9400001f, "islocal", true, "time", 0.1f, "easeType", iTween.EaseType.linear));
        GameObject.Find("bolt_1").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_2").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_3").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_4").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_5").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_6").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_7").GetComponent<Animator>().enabled = true;
        GameObject.Find("upper_line").GetComponent<Animator>().enabled = true;
        GameObject.Find("lower_line").GetComponent<Animator>().enabled = true;
        iTween.MoveTo(GameObject.Find("bowl"), iTween.Hash("x", -3.6f, "islocal", true, "time", 4f, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(4.0f);
        GameObject.Find("bolt_1").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_2").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_3").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_4").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_5").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_6").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_7").GetComponent<Animator>().enabled = false;
        GameObject.Find("upper_line").GetComponent<Animator>().enabled = false;
        GameObject.Find("lower_line").GetComponent<Animator>().enabled = false;
        Config.play_sound("belt_s", 0);
        // salt_btn is armed only after the belt has stopped, so salt cannot be started while the
        // bowl is still moving.
        GameObject.Find("salt_btn").GetComponent<Animator>().enabled = true;
        GameObject.Find("salt_btn").GetComponent<tk2dButton>().enabled = true;


    }

    IEnumerator salt_on()
    {
        // The button is disabled before anything else, so repeated presses cannot start the
        // coroutine again. Rebind then resets the button's animation to its default pose.
        GameObject.Find("salt_btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("salt_btn").GetComponent<Animator>().enabled = false;
        GameObject.Find("salt_btn").GetComponent<Animator>().Rebind();
        Config.play_sound("salt_s", 1);
        Config.action_particle("salt_part", 1);
        // The salt sprite grows in y to 1.078652 over 5 s. The matching 5 s wait stops the
        // particles and the sound just as the growth ends.
        iTween.ScaleTo(GameObject.Find("salt"), iTween.Hash("y", 1.078652f, "islocal", true, "time", 5f, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(5);
        Config.action_particle("salt_part", 0);
        Config.play_sound("salt_s", 0);
        // After a 1 s pause the bowl moves from -3.6 to -1.23 in 2 s. The 2.2 s wait gives a 0.2 s
        // margin before the bolts and the belt sound stop.
        yield return new WaitForSeconds(1);
        Config.play_sound("belt_s", 1);
        GameObject.Find("bolt_1").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_2").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_3").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_4").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_5").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_6").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_7").GetComponent<Animator>().enabled = true;
        iTween.MoveTo(GameObject.Find("bowl"), iTween.Hash("x", -1.23f, "islocal", true, "time", 2f, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.2f);
        Config.play_sound("belt_s", 0);
        GameObject.Find("bolt_1").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_2").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_3").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_4").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_5").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_6").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_7").GetComponent<Animator>().enabled = false;
        GameObject.Find("yeast_btn").GetComponent<Animator>().enabled = true;
        GameObject.Find("yeast_btn").GetComponent<tk2dButton>().enabled = true;
    }

    // Yeast mixer
    IEnumerator yeast_on()
    {
        GameObject.Find("yeast_btn").GetComponent<Animator>().enabled = false;
        GameObject.Find("yeast_btn").GetComponent<tk2dButton>().enabled = false;
        // The lever turns to -134.93 degrees on z in 0.2 s. Once pouring ends it turns back to
        // -37.02 degrees.
        iTween.RotateTo(GameObject.Find("yeast_btn"), iTween.Hash("z", -134.93f, "islocal", true, "time", 0.2f, "easeType", iTween.EaseType.linear));
        GameObject.Find("yeast_mixer").GetComponent<Animator>().enabled = true;
        Config.play_sound("machine_s", 1);
        // The 0.1 s delay starts the machine sound before the pouring sound. The same salt_s clip
        // is used for the yeast pour.
        yield return new WaitForSeconds(0.1f);
        Config.play_sound("salt_s", 1);
        Config.action_particle("yeast_part", 1);
        // Yeast grows to the same y scale and over the same 5 s as salt, and the wait below
        // matches that time.
        iTween.ScaleTo(GameObject.Find("yeast"), iTween.Hash("y", 1.078652f, "islocal", true, "time", 5f, "easeType", iTween.EaseType.linear));

        yield return new WaitForSeconds(5);
        Config.play_sound("salt_s", 0);
        Config.action_particle("yeast_part", 0);
        GameObject.Find("yeast_mixer").GetComponent<Animator>().enabled = false;
        Config.play_sound("machine_s", 0);
        iTween.RotateTo(GameObject.Find("yeast_btn"), iTween.Hash("z", -37.02f, "islocal", true, "time", 0.2f, "easeType", iTween.EaseType.linear));
        // The 0.7 s pause lets the 0.2 s lever return finish before the belt starts again.
        yield return new WaitForSeconds(0.7f);
        Config.play_sound("belt_s", 1);
        GameObject.Find("bolt_1").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_2").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_3").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_4").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_5").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_6").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_7").GetComponent<Animator>().enabled = true;
        // This belt run carries the bowl from -1.23 to 1 in 2 s, again with a 2.2 s wait before
        // the bolts stop.
        iTween.MoveTo(GameObject.Find("bowl"), iTween.Hash("x", 1f, "islocal", true, "time", 2f, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.2f);
        Config.play_sound("belt_s", 0);
        GameObject.Find("bolt_1").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_2").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_3").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_4").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_5").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_6").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_7").GetComponent<Animator>().enabled = false;
        GameObject.Find("milk_btn").GetComponent<Animator>().enabled = true;
        GameObject.Find("milk_btn").GetComponent<tk2dButton>().enabled = true;
    }

    // Milk machine
    IEnumerator milk_on()
    {
        // Unlike the earlier steps, this leaves the machine sound, the dripping sound, the milk
        // particles and the mixer running after its 5 s. They are switched off only in milk_off.
        Config.play_sound("machine_s", 1);
        GameObject.Find("milk_btn").GetComponent<Animator>().enabled = false;
        GameObject.Find("milk_btn").GetComponent<Animator>().Rebind();
        // Rebind resets the button's animation, and the 0.1 s move shows it pressed while
        // milk_btn_light shows the machine is on.
        iTween.MoveTo(GameObject.Find("milk_btn"), iTween.Hash("x", 0.3787500f, "y", -0.9887499f, "islocal", true, "time", 0.1f, "easeType", iTween.EaseType.linear));
        GameObject.Find("milk_btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("milk_btn_light").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("milk_mixer").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(0.1f);
        Config.action_particle("milk_part", 1);
        Config.play_sound("droping_s", 1);
        // Milk grows only to y 0.6374999, lower than the other ingredients, over 5 s. milk_btn_off
        // is armed only after that.
        iTween.ScaleTo(GameObject.Find("milk"), iTween.Hash("y", 0.6374999f, "islocal", true, "time", 5f, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(5f);
        GameObject.Find("milk_btn_off").GetComponent<Animator>().enabled = true;
        GameObject.Find("milk_btn_off").GetComponent<tk2dButton>().enabled = true;
    }
    IEnumerator milk_off()
    {
        // This stops everything milk_on left running and swaps milk_btn_light for
        // milk_btn_off_light.
        GameObject.Find("milk_btn_off").GetComponent<Animator>().enabled = false;
        GameObject.Find("milk_btn_off").GetComponent<Animator>().Rebind();
        GameObject.Find("milk_btn_light").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("milk_btn_off"), iTween.Hash("x", -0.35f, "y", -0.9937500f, "islocal", true, "time", 0.1f, "easeType", iTween.EaseType.linear));
        GameObject.Find("milk_btn_off").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("milk_btn_off_light").GetComponent<SpriteRenderer>().enabled = true;
        Config.action_particle("milk_part", 0);
        Config.play_sound("droping_s", 0);
        Config.play_sound("machine_s", 0);
        GameObject.Find("milk_mixer").GetComponent<Animator>().enabled = false;
        // After 0.6 s the bowl moves from 1 to 3.29 in 2 s. The bolts stop 0.2 s after it arrives,
        // and then oil_btn is armed.
        yield return new WaitForSeconds(0.6f);
        Config.play_sound("belt_s", 1);
        GameObject.Find("bolt_1").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_2").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_3").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_4").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_5").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_6").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_7").GetComponent<Animator>().enabled = true;
        iTween.MoveTo(GameObject.Find("bowl"), iTween.Hash("x", 3.29f, "islocal", true, "time", 2f, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.2f);
        Config.play_sound("belt_s", 0);
        GameObject.Find("bolt_1").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_2").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_3").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_4").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_5").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_6").GetComponent<Animator>().enabled = false;
        GameObject.Find("bolt_7").GetComponent<Animator>().enabled = false;
        GameObject.Find("oil_btn").GetComponent<Animator>().enabled = true;
        GameObject.Find("oil_btn").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// This mirrors milk_on with the oil objects: press animation, light, mixer, sound and
    /// particles. The oil grows to y 1.078652 over 5 s before oil_btn_off is armed, and everything
    /// keeps running until oil_off.
    /// </summary>
    IEnumerator oil_on()
    {

        GameObject.Find("oil_btn").GetComponent<Animator>().enabled = false;
        GameObject.Find("oil_btn").GetComponent<Animator>().Rebind();
        iTween.MoveTo(GameObject.Find("oil_btn"), iTween.Hash("x", 0.3812501f, "y", -0.60375f, "islocal", true, "time", 0.1f, "easeType", iTween.EaseType.linear));
        GameObject.Find("oil_btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("oil_btn_light").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("oil_mixer").GetComponent<Animator>().enabled = true;
        Config.play_sound("machine_s", 1);
        yield return new WaitForSeconds(0.1f);
        Config.action_particle("oil_part", 1);
        Config.play_sound("droping_s", 1);
        iTween.ScaleTo(GameObject.Find("oil"), iTween.Hash("y", 1.078652f, "islocal", true, "time", 5f, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(5f);
        GameObject.Find("oil_btn_off").GetComponent<Animator>().enabled = true;
        GameObject.Find("oil_btn_off").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// This is the final step. It stops the oil machine, shows oil_btn_off_light, and after 0.7 s
    /// restarts the bolts and the belt sound for the last move.
    /// </summary>
    IEnumerator oil_off()
    {
        GameObject.Find("oil_btn_off").GetComponent<Animator>().enabled = false;
        GameObject.Find("oil_btn_off").GetComponent<Animator>().Rebind();
        GameObject.Find("oil_btn_off").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("oil_btn_light").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("oil_btn_off"), iTween.Hash("x", -0.3460f, "y", -0.5930f, "islocal", true, "time", 0.1f, "easeType", iTween.EaseType.linear));
        GameObject.Find("oil_btn_off_light").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("oil_mixer").GetComponent<Animator>().enabled = false;
        Config.action_particle("oil_part", 0);
        Config.play_sound("droping_s", 0);
        Config.play_sound("machine_s", 0);
        yield return new WaitForSeconds(0.7f);
        GameObject.Find("bolt_1").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_2").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_3").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_4").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_5").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_6").GetComponent<Animator>().enabled = true;
        GameObject.Find("bolt_7").GetComponent<Animator>().enabled = true;
        Config.play_sound("belt_s", 1);
        // The bowl moves from 3.29 to 6.51 over 2 s. The 2.1 s wait lets it finish before the
        // scene is replaced.
        iTween.MoveTo(GameObject.Find("bowl"), iTween.Hash("x", 6.51, "islocal", true, "time", 2f, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.1f);
        // The scene number is stored in the static field before LoadLevel is called.
        LoadingScene.SceneNumber = 5;
        Application.LoadLevel("LoadingScene");

    }
}
