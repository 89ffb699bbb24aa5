/*
 * Places eggs into the object named machine, one at a time, through its trigger handler. When an
 * egg enters, the handler plays feedback, removes the egg's Drag component and tweens the egg into
 * its own slot. It then enables the next egg's collider and animator, so the eggs must arrive as
 * egg_1, egg_2, egg_3. The third egg instead flips both door sprites and enables the on object's
 * animator and button.
 */
using UnityEngine;
using System.Collections;
using torvatro;

public class egg_collider : MonoBehaviour {

	void Start () {
	}
	/// <summary>
	/// Unity runs an IEnumerator trigger handler as a coroutine, so the waits below pause only this
	/// call. Nothing happens unless this component sits on the object named machine.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider col) {
        if (this.gameObject.transform.name == "machine")
        {
            if (col.gameObject.transform.name == "egg_1")
            {
                Config.action_particle("hit_1",1);
				Config.play_sound("click_1" , 1);		
                Destroy(GameObject.Find("egg_1").GetComponent<Drag>());

                // The slots share local y 4.12 and sit at x 1.28, 2.69 and 4.18 for eggs one to
                // three, about 1.4 to 1.5 apart.
                iTween.MoveTo(GameObject.Find("egg_1"), iTween.Hash("x", 1.28f, "y",4.12f, "islocal", true, "time", 0.5f, "easeType", iTween.EaseType.linear));


				iTween.ScaleTo(GameObject.Find("egg_1"), iTween.Hash("x", 1f, "y", 1f, "islocal", true, "time", 0.5f, "easeType", iTween.EaseType.linear));
				// The 0.2 second wait is shorter than the 0.5 second tween, so egg_2 becomes
				// active while egg_1 is still moving.
				yield return new WaitForSeconds (0.2f);
				GameObject.Find("egg_2").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("egg_2").GetComponent<Animator>().enabled = true;
            }
            if (col.gameObject.transform.name== "egg_2")
            {
                Config.action_particle("hit_1",1);
				Config.play_sound("click_1" , 1);

				Destroy(GameObject.Find("egg_2").GetComponent<Drag>());

				iTween.MoveTo(GameObject.Find("egg_2"),iTween.Hash("x",2.69f,"y",4.12f,"islocal",true,"time",0.5f,"easeType",iTween.EaseType.linear));


				iTween.ScaleTo(GameObject.Find("egg_2"),iTween.Hash("x",1f,"y",1f,"islocal",true,"time",0.5f,"easeType",iTween.EaseType.linear));
				yield return new WaitForSeconds(0.2f);
				GameObject.Find("egg_3").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("egg_3").GetComponent<Animator>().enabled = true;
            }
            if (col.gameObject.transform.name == "egg_3")
            {
                Config.action_particle("hit_1",1);
				Config.play_sound("click_1" , 1);		

               
                Destroy(GameObject.Find("egg_3").GetComponent<Drag>());

				iTween.MoveTo(GameObject.Find("egg_3"), iTween.Hash("x", 4.18f, "y", 4.12f, "islocal", true, "time", 0.5f, "easeType", iTween.EaseType.linear));

				iTween.ScaleTo(GameObject.Find("egg_3"), iTween.Hash("x", 1f, "y", 1f, "islocal", true, "time", 0.5f, "easeType", iTween.EaseType.linear));

				// Waiting 1.2 seconds lets the 0.5 second tweens finish, so the doors change 0.7
				// seconds after the third egg settles.
				yield return new WaitForSeconds(1.2f);

				GameObject.Find("door_1").GetComponent<SpriteRenderer>().flipX = false;
				GameObject.Find("door_2").GetComponent<SpriteRenderer>().flipX = false;
				GameObject.Find("on").GetComponent<Animator>().enabled = true;
				GameObject.Find("on").GetComponent<tk2dButton>().enabled = true;
            }
        }

	}
}
