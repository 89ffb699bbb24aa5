/*
 * Plays an intro and then a bus ride. Start runs as a coroutine. It slides the title in, animates
 * it, slides it out again, and only then shows and arms the steering-wheel button. bus_drive turns
 * the wheel, drives the bus, stops the tyres, opens the door and walks the character, then loads
 * LoadingScene with SceneNumber 0. Every object is looked up by name with GameObject.Find, so each
 * named object must exist and be active when its line runs.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using torvatro;
public class delivering_to_home : MonoBehaviour
{

    // Use this for initialization
    IEnumerator Start()
    {
        // Each 1.5 s wait equals the 1.5 s tween time, so every step starts as the previous move
        // ends. The steering button appears about 4.5 s after the scene starts.
        iTween.MoveTo(GameObject.Find("title"), iTween.Hash("x", 0.0f, "y", 2.01f, "islocal", true, "time", 1.5f,"easeType",iTween.EaseType.linear));
        yield return new WaitForSeconds(1.5f);

        Config.play_sound("title_s", 1);
        GameObject.Find("title").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(1.5f);
        GameObject.Find("title").GetComponent<Animator>().enabled = false;
        iTween.MoveTo(GameObject.Find("title"), iTween.Hash("x",0.0f,"y",4.16f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));
        yield return new WaitForSeconds(1.5f);
        GameObject.Find("sterring").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("sterring").GetComponent<Animator>().enabled = true;
        GameObject.Find("sterring").GetComponent<tk2dButton>().enabled = true;

    }

    // Update is called once per frame
    void Update()
    {

    }
    IEnumerator bus_drive()
    {
        // The animator is disabled, rebound and told to play before it is re-enabled. This
        // restarts it in the driving state from its default pose instead of resuming wherever it
        // stopped.
        GameObject.Find("sterring").GetComponent<Animator>().enabled = false;
        GameObject.Find("sterring").GetComponent<Animator>().Rebind();
        GameObject.Find("sterring").GetComponent<Animator>().Play("driving");
        GameObject.Find("sterring").GetComponent<Animator>().enabled = true;
        Config.play_sound("bus_s", 1);
        // The button is switched off as soon as the drive begins, so a second press cannot start
        // an overlapping drive.
        GameObject.Find("sterring").GetComponent<tk2dButton>().enabled = false;

        // Timeline from this 5 s move: the horn sounds at 3.2 s and the tyres stop at 5.2 s, just
        // after the bus arrives. The horn stops at 6.2 s, the door slides for 2 s, walking runs
        // from 8.5 s to 10 s, and the scene loads at 13 s.
        iTween.MoveTo(GameObject.Find("buss"),iTween.Hash("x",-3.47f,"islocal",true,"time",5.0f,"easeType",iTween.EaseType.linear));
        yield return new WaitForSeconds(3.2f);
        Config.play_sound("horn_s", 1);
        yield return new WaitForSeconds(2.0f);
        GameObject.Find("tyre1").GetComponent<Animator>().enabled = false;
        GameObject.Find("tyre2").GetComponent<Animator>().enabled = false;
        yield return new WaitForSeconds(1.0f);
        Config.play_sound("horn_s", 0);
        iTween.MoveTo(GameObject.Find("door1"),iTween.Hash("x",4.21f,"islocal",true,"time",2.0f,"easeType",iTween.EaseType.linear));
        yield return new WaitForSeconds(2.3f);

        Config.play_sound("walking_s", 1);
        GameObject.Find("charObject").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(1.5f);
        Config.play_sound("walking_s", 0);
        yield return new WaitForSeconds(3.0f);
        LoadingScene.SceneNumber = 0;
        Application.LoadLevel("LoadingScene");
    }
}
