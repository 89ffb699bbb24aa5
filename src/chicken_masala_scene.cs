/*
 * Runs a timed, click-paced cooking sequence as a chain of Unity coroutines that drive named scene
 * objects through GameObject.Find, iTween moves and scales, Animator and tk2dButton toggles, and
 * torvatro.Config sound and particle calls. Start slides the title in and out, carries piece_1
 * along the belt, then arms salt_on. Each ingredient has an _On coroutine that opens its object,
 * starts its particles, grows its layer and then arms the matching _off object. Its _Off coroutine
 * closes that object, moves piece_1 one stop further and arms the next ingredient's _on object,
 * through salt, pepper, green, red and bread. No fields hold state; the order is kept only by
 * which Animator and tk2dButton each coroutine enables last.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// Objects are looked up by name on every call; GameObject.Find returns null for a missing or
/// inactive object, and the GetComponent call chained after it then throws.
/// </summary>
public class chicken_masala_scene:MonoBehaviour
{
	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine, so each yield pauses the intro without
	/// blocking frames. Each WaitForSeconds matches the iTween time or animation window before it,
	/// so the steps play one after another: a 1.5 s title drop, a 1.5 s title animation, a 1.5 s
	/// title exit and a 2 s belt move.
	/// </summary>
	IEnumerator Start()
	{
		//title
		iTween.MoveTo(GameObject.Find("title"),iTween.Hash("x",0,"y",1.92f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));

		yield return new WaitForSeconds(1.5f);


//sound
		torvatro.Config.play_sound("title_s",1);


//title anim
		GameObject.Find("title").GetComponent<Animator> ().enabled=true;

		yield return new WaitForSeconds(1.5f);

		// The title Animator plays only for this 1.5 s window and is switched off before the title
		// slides back up to y 4.16.
		GameObject.Find("title").GetComponent<Animator> ().enabled=false;
		iTween.MoveTo(GameObject.Find("title"),iTween.Hash("x",0,"y",4.16f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));

		yield return new WaitForSeconds(1.5f);

		// belt_s is passed 1 before the move and 0 once the matching 2 s wait ends, so the two
		// calls bracket the run of piece_1 to local x -3.62.
		torvatro.Config.play_sound("belt_s",1);
		iTween.MoveTo(GameObject.Find("piece_1"),iTween.Hash("x",-3.62f,"islocal",true,"time",2.0f,"easeType",iTween.EaseType.linear));

		yield return new WaitForSeconds(2f);
		torvatro.Config.play_sound("belt_s",0);

		// The code first arms salt_on's Animator and tk2dButton here, which opens the ingredient
		// chain.
		GameObject.Find("salt_on").GetComponent<Animator>().enabled=true;
		GameObject.Find("salt_on").GetComponent<tk2dButton>().enabled=true;

		//lines
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled=false;
		// The nine bolt Animators and the lines Animator are switched as one group. They stay off
		// until salt_Off, pepper_Off, green_Off and red_Off each turn the same ten on for a belt
		// move and off again when it ends.
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_5").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_6").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_7").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_8").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_9").GetComponent<Animator>().enabled=false;
		GameObject.Find("lines").GetComponent<Animator>().enabled=false;


	}
	/// <summary>
	/// Salt step: lights slight_on, moves salt_on to its open position in 0.5 s, starts salt_part
	/// and the dropping sound, grows salt_layer over 3 s, then arms salt_off. pepper_On, green_On,
	/// red_On and bread_On repeat this order with their own names, targets and first wait.
	/// </summary>
	IEnumerator salt_On()
	{
		GameObject.Find("slight_on").GetComponent<SpriteRenderer>().enabled=true;

		// salt_on's Animator and tk2dButton are switched off before the first yield, so salt_on is
		// no longer armed while this step plays.
		GameObject.Find("salt_on").GetComponent<Animator>().enabled=false;
		GameObject.Find("salt_on").GetComponent<tk2dButton>().enabled=false;

		//boiling salt open
		iTween.MoveTo(GameObject.Find("salt_on"),iTween.Hash("x",0.4119999f,"y",-0.29f,"islocal",true,"time",0.5f,"easeType",iTween.EaseType.linear));

		torvatro.Config.action_particle("salt_part",1);
			torvatro.Config.play_sound("dropping_s",1);
		// This wait equals the 0.5 s move, so salt_layer starts growing only once salt_on has
		// reached x 0.412, y -0.29.
		yield return new WaitForSeconds(0.5f);
		iTween.ScaleTo(GameObject.Find("salt_layer"),iTween.Hash("x",0.8903125f,"y",0.7362498f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));



		// Waiting out the full 3 s ScaleTo keeps salt_off unarmed until salt_layer has reached
		// 0.89 by 0.74.
		yield return new WaitForSeconds(3f);

		GameObject.Find("salt_off").GetComponent<Animator>().enabled=true;
		GameObject.Find("salt_off").GetComponent<tk2dButton>().enabled=true;

	}
	/// <summary>
	/// Swaps slight_on for slight_off, moves salt_off to its closed position and stops salt_part
	/// and the dropping sound. It then runs the belt for 1 s, carrying piece_1 from x -3.62 to
	/// -1.69, a 1.93 unit linear move, and arms pepper_on.
	/// </summary>
	IEnumerator salt_Off()
	{
		GameObject.Find("slight_on").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("slight_off").GetComponent<SpriteRenderer>().enabled=true;

		GameObject.Find("salt_off").GetComponent<Animator>().enabled=false;
		GameObject.Find("salt_off").GetComponent<tk2dButton>().enabled=false;

		//boiling salt close
		iTween.MoveTo(GameObject.Find("salt_off"),iTween.Hash("x",-0.4560001f,"y",-0.275f,"islocal",true,"time",0.5f,"easeType",iTween.EaseType.linear));

		torvatro.Config.action_particle("salt_part",0);
		torvatro.Config.play_sound("dropping_s",0);

		// The 0.6 s wait covers the 0.5 s close move plus 0.1 s before the belt starts.
		yield return new WaitForSeconds(0.6f);




		// The bolt and lines Animators run only while piece_1 moves: they are switched on just
		// before the MoveTo and off after the matching 1 s wait.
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


		torvatro.Config.play_sound("belt_s",1);
		// Targets are absolute local x positions, so each stop assumes piece_1 finished the
		// previous move. With linear easing this 1 s move covers its 1.93 units at a steady rate.
		iTween.MoveTo(GameObject.Find("piece_1"),iTween.Hash("x",-1.69f,"islocal",true,"time",1.0f,"easeType",iTween.EaseType.linear));

		yield return new WaitForSeconds(1f);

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


		// Arming pepper_on last keeps the next step unavailable until the belt has stopped.
		GameObject.Find("pepper_on").GetComponent<Animator>().enabled=true;
		GameObject.Find("pepper_on").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Same order as salt_On for the pepper objects, with black_part particles; pepper_layer grows
	/// to 0.787 by 0.872 over 3 s before pepper_off is armed.
	/// </summary>
	IEnumerator pepper_On()
	{
		GameObject.Find("blight_on").GetComponent<SpriteRenderer>().enabled=true;

		GameObject.Find("pepper_on").GetComponent<Animator>().enabled=false;
		GameObject.Find("pepper_on").GetComponent<tk2dButton>().enabled=false;

		//boiling pepper open
		iTween.MoveTo(GameObject.Find("pepper_on"),iTween.Hash("x",0.4640001f,"y",-0.29f,"islocal",true,"time",0.5f,"easeType",iTween.EaseType.linear));

		torvatro.Config.action_particle("black_part",1);
		torvatro.Config.play_sound("dropping_s",1);

		yield return new WaitForSeconds(0.5f);
		iTween.ScaleTo(GameObject.Find("pepper_layer"),iTween.Hash("x",0.7874998f,"y",0.8723075f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));



		yield return new WaitForSeconds(3f);

		GameObject.Find("pepper_off").GetComponent<Animator>().enabled=true;
		GameObject.Find("pepper_off").GetComponent<tk2dButton>().enabled=true;

	}
	/// <summary>
	/// Same order as salt_Off, with a 0.8 s pause after the 0.5 s close. The belt then carries
	/// piece_1 from -1.69 to x 0.11, 1.80 units in 1 s, and green_on is armed.
	/// </summary>
	IEnumerator pepper_Off()
	{
		GameObject.Find("blight_on").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("blight_off").GetComponent<SpriteRenderer>().enabled=true;

		GameObject.Find("pepper_off").GetComponent<Animator>().enabled=false;
		GameObject.Find("pepper_off").GetComponent<tk2dButton>().enabled=false;

		//boiling pepper close
		iTween.MoveTo(GameObject.Find("pepper_off"),iTween.Hash("x",-0.4810001f,"y",-0.275f,"islocal",true,"time",0.5f,"easeType",iTween.EaseType.linear));

		torvatro.Config.action_particle("black_part",0);
		torvatro.Config.play_sound("dropping_s",0);
		yield return new WaitForSeconds(0.8f);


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

		torvatro.Config.play_sound("belt_s",1);
		iTween.MoveTo(GameObject.Find("piece_1"),iTween.Hash("x",0.11f,"islocal",true,"time",1.0f,"easeType",iTween.EaseType.linear));

		yield return new WaitForSeconds(1f);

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



		GameObject.Find("green_on").GetComponent<Animator>().enabled=true;
		GameObject.Find("green_on").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Same order as salt_On for the green objects, but the wait before ScaleTo is 0.4 s. That is
	/// shorter than the 0.5 s move, so green_layer starts growing while green_on is still
	/// travelling.
	/// </summary>
	IEnumerator green_On()
	{
		GameObject.Find("glight_on").GetComponent<SpriteRenderer>().enabled=true;

		GameObject.Find("green_on").GetComponent<Animator>().enabled=false;
		GameObject.Find("green_on").GetComponent<tk2dButton>().enabled=false;

		//boiling green open
		iTween.MoveTo(GameObject.Find("green_on"),iTween.Hash("x",0.4499999f,"y",-0.22f,"islocal",true,"time",0.5f,"easeType",iTween.EaseType.linear));

		torvatro.Config.action_particle("green_part",1);
		torvatro.Config.play_sound("dropping_s",1);
		yield return new WaitForSeconds(0.4f);
		iTween.ScaleTo(GameObject.Find("green_layer"),iTween.Hash("x",0.825f,"y",0.70f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));



		yield return new WaitForSeconds(3f);

		GameObject.Find("green_off").GetComponent<Animator>().enabled=true;
		GameObject.Find("green_off").GetComponent<tk2dButton>().enabled=true;

	}
	/// <summary>
	/// Same order as salt_Off for the green objects, with glight_off shown before glight_on is
	/// hidden. After 0.7 s the belt moves piece_1 from 0.11 to 1.88, 1.77 units in 1 s, and red_on
	/// is armed.
	/// </summary>
	IEnumerator green_Off()
	{
		GameObject.Find("glight_off").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("glight_on").GetComponent<SpriteRenderer>().enabled=false;

		GameObject.Find("green_off").GetComponent<Animator>().enabled=false;
		GameObject.Find("green_off").GetComponent<tk2dButton>().enabled=false;

		//boiling green close
		iTween.MoveTo(GameObject.Find("green_off"),iTween.Hash("x",-0.5f,"y",-0.205f,"islocal",true,"time",0.5f,"easeType",iTween.EaseType.linear));

		torvatro.Config.action_particle("green_part",0);
		torvatro.Config.play_sound("dropping_s",0);
		yield return new WaitForSeconds(0.7f);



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

		torvatro.Config.play_sound("belt_s",1);
		iTween.MoveTo(GameObject.Find("piece_1"),iTween.Hash("x",1.88f,"islocal",true,"time",1.0f,"easeType",iTween.EaseType.linear));

		yield return new WaitForSeconds(1f);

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



		GameObject.Find("red_on").GetComponent<Animator>().enabled=true;
		GameObject.Find("red_on").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Same order as salt_On for the red objects; the 0.3 s wait lets red_layer start growing 0.2 s
	/// before the 0.5 s open move ends.
	/// </summary>
	IEnumerator red_On()
	{
		GameObject.Find("rlight_on").GetComponent<SpriteRenderer>().enabled=true;

		GameObject.Find("red_on").GetComponent<Animator>().enabled=false;
		GameObject.Find("red_on").GetComponent<tk2dButton>().enabled=false;

		//boiling red open
		iTween.MoveTo(GameObject.Find("red_on"),iTween.Hash("x",0.36f,"y",-0.14f,"islocal",true,"time",0.5f,"easeType",iTween.EaseType.linear));

		torvatro.Config.action_particle("red_part",1);
		torvatro.Config.play_sound("dropping_s",1);
		yield return new WaitForSeconds(0.3f);
		iTween.ScaleTo(GameObject.Find("red_layer"),iTween.Hash("x",0.875f,"y",0.830769f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));

		yield return new WaitForSeconds(3f);

		GameObject.Find("red_off").GetComponent<Animator>().enabled=true;
		GameObject.Find("red_off").GetComponent<tk2dButton>().enabled=true;

	}
	/// <summary>
	/// Same pattern as salt_Off. The bolts are stopped when the 1 s move to x 3.764 ends.
	/// </summary>
	IEnumerator red_Off()
	{
		GameObject.Find("rlight_on").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("rlight_off").GetComponent<SpriteRenderer>().enabled=true;

		GameObject.Find("red_off").GetComponent<Animator>().enabled=false;
		GameObject.Find("red_off").GetComponent<tk2dButton>().enabled=false;

		//boiling red close
		iTween.MoveTo(GameObject.Find("red_off"),iTween.Hash("x",-0.4400001f,"y",-0.1850001f,"islocal",true,"time",0.5f,"easeType",iTween.EaseType.linear));

		torvatro.Config.action_particle("red_part",0);
		torvatro.Config.play_sound("dropping_s",0);

		// After this 0.7 s pause the belt move from x 1.88 to 3.764 covers 1.884 units in 1 s.
		yield return new WaitForSeconds(0.7f);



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


		iTween.MoveTo(GameObject.Find("piece_1"),iTween.Hash("x",3.764f,"islocal",true,"time",1.0f,"easeType",iTween.EaseType.linear));

		yield return new WaitForSeconds(1f);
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




		// bread_on is armed only after the bolts stop, as in the earlier steps.
		GameObject.Find("bread_on").GetComponent<Animator>().enabled=true;
		GameObject.Find("bread_on").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Same order as salt_On for the bread objects. The open position sits lower, at y -0.71, and
	/// bread_off is armed after the 3 s growth of bread_layer.
	/// </summary>
	IEnumerator bread_On()
	{
		GameObject.Find("breadlight_on").GetComponent<SpriteRenderer>().enabled=true;

		GameObject.Find("bread_on").GetComponent<Animator>().enabled=false;
		GameObject.Find("bread_on").GetComponent<tk2dButton>().enabled=false;

		//boiling bread open
		iTween.MoveTo(GameObject.Find("bread_on"),iTween.Hash("x",0.47f,"y",-0.71f,"islocal",true,"time",0.5f,"easeType",iTween.EaseType.linear));

		torvatro.Config.action_particle("bread_part",1);
		torvatro.Config.play_sound("dropping_s",1);

		yield return new WaitForSeconds(0.5f);
		iTween.ScaleTo(GameObject.Find("bread_layer"),iTween.Hash("x",0.9526563f,"y",0.6743755f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));



		yield return new WaitForSeconds(3f);

		GameObject.Find("bread_off").GetComponent<Animator>().enabled=true;
		GameObject.Find("bread_off").GetComponent<tk2dButton>().enabled=true;

	}
	/// <summary>
	/// Last step of the chain. It closes bread_off and stops bread_part and the sound like the
	/// other _Off coroutines. Without switching on the bolt or lines Animators, it sends piece_1
	/// from 3.764 to x 6.79, 3.026 units over 2 s, then leaves the scene.
	/// </summary>
	IEnumerator bread_Off()
	{
		GameObject.Find("breadlight_on").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("breadlight_off").GetComponent<SpriteRenderer>().enabled=true;

		GameObject.Find("bread_off").GetComponent<Animator>().enabled=false;
		GameObject.Find("bread_off").GetComponent<tk2dButton>().enabled=false;

		//boiling bread close
		iTween.MoveTo(GameObject.Find("bread_off"),iTween.Hash("x",-0.48f,"y",-0.6950001f,"islocal",true,"time",0.5f,"easeType",iTween.EaseType.linear));

		torvatro.Config.action_particle("bread_part",0);
		torvatro.Config.play_sound("dropping_s",0);
		yield return new WaitForSeconds(0.7f);


		iTween.MoveTo(GameObject.Find("piece_1"),iTween.Hash("x",6.79f,"islocal",true,"time",2.0f,"easeType",iTween.EaseType.linear));

		// Waiting the full 2 s lets piece_1 finish its move before the scene is replaced.
		yield return new WaitForSeconds(2f);

		// SceneNumber is assigned before LoadLevel starts the switch, so it already holds 15 when
		// LoadingScene loads.
		LoadingScene.SceneNumber=15;

		Application.LoadLevel("LoadingScene");


	}
}
