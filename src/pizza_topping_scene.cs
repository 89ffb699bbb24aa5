/*
 * Plays a timed pizza-building sequence on a conveyor. Coroutines hop the pizza along local x,
 * toggle bolt and lines animators during each hop, trigger sounds and particles through
 * torvatro.Config, and either grow a sauce layer or drop topping pieces that are first reparented
 * onto the pizza. No method calls another; each step ends by enabling the tk2dButton of the object
 * the next coroutine disables first. The chain runs Start, then ketchup, mustard and bbq On/Off,
 * then onion, tomato, capsicum, olive On/Off, then chicken. There are no fields: every object is
 * found by name when used.
 */
using UnityEngine;
using System.Collections;
using System.Xml.Serialization;

/// <summary>
/// Every object is found with GameObject.Find at the moment it is used. Find skips inactive objects
/// and returns null when nothing matches, so the GetComponent call after it throws and the running
/// coroutine stops on that line. That leaves sounds, animators and buttons in whatever state they
/// had reached. If several objects share a name, Find returns one of them, not all.
/// </summary>
public class pizza_topping_scene : MonoBehaviour {


    /// <summary>
    /// Start returns IEnumerator, so the intro runs across frames without blocking. The first
    /// control is enabled after 1.5 + 1.5 + 1.5 + 3 = 7.5 seconds. WaitForSeconds follows
    /// Time.timeScale, so a timeScale of 0 stalls this sequence and every other coroutine in the
    /// class.
    /// </summary>
    IEnumerator Start () {
		// Passes DorbeVan.TeldetixAdPostion.TOP_RIGHT to DorbeVan.ShowAddBanner before any
		// animation starts; nothing later in this class calls it again.
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.TOP_RIGHT);

		// With islocal true, x and y are relative to the title's parent, and z, which is not
		// passed, keeps its current value. Linear easing gives a constant speed, so the arrival
		// time equals the 1.5 s tween time and the wait below can match it.
		iTween.MoveTo(GameObject.Find("title"),iTween.Hash("x",0.0f,"y",1.76f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));
		// Waits exactly the tween time, so the sound and animator below start only once the title
		// has reached y 1.76.
		yield return new WaitForSeconds(1.5f);

		// Across the class, the second argument is 1 where a sound begins a phase and 0 where the
		// same name is passed again at that phase's end (belt_s, machine_s, onion_s, dropping_s).
		// title_s and click_1 are only ever passed 1.
		torvatro.Config.play_sound("title_s",1);
		GameObject.Find("title").GetComponent<Animator>().enabled=true;
		yield return new WaitForSeconds(1.5f);
		// Disabling the Animator after 1.5 s leaves the title at the frame it reached rather than
		// resetting it; the tween below then moves it back up to y 4.16.
		GameObject.Find("title").GetComponent<Animator>().enabled=false;
		// No wait belongs only to this return tween. The 1.5 s wait after it overlaps the tween,
		// so the belt phase starts just as the title finishes moving up.
		iTween.MoveTo(GameObject.Find("title"),iTween.Hash("x",0.0f,"y",4.16f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));

		yield return new WaitForSeconds(1.5f);
		// belt_s gets 1 as the pizza starts its 3 s move and 0 only after the pizza has stopped,
		// bracketing the first hop.
		torvatro.Config.play_sound("belt_s",1);
		// Only x is passed, so the pizza keeps its local y and z. Every later hop also sets only
		// x, giving the chain 3.57, 6.49, 9.41, 13.2, 17.78, 23.34, 27.73, 31.7, 37.
		iTween.MoveTo(GameObject.Find("pizza"),iTween.Hash("x",3.57f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(3f);
		// Start never enables bolt_1 to bolt_9 or lines; it only switches their Animators off once
		// the pizza arrives, so they end disabled whatever state the scene gave them. Later hops
		// enable and disable the same objects explicitly.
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
		torvatro.Config.play_sound("belt_s",0);
		// Start ends by enabling ketchup_on's Animator and tk2dButton together, the same pair
		// ketchup_On disables first.
		GameObject.Find("ketchup_on").GetComponent<Animator>().enabled=true;
		GameObject.Find("ketchup_on").GetComponent<tk2dButton>().enabled=true;
    }
	
	void Update () {
		
	}

	/// <summary>
	/// First sauce step. At 0 s the light, the press tween, ketchup_part and dropping_s start. From
	/// 0.9 s to 3.9 s the layer grows. At 3.9 s sp1 and click_1 play, and at 4.9 s ketchup_off is
	/// enabled. The particle and sound names passed 1 here are passed 0 only in ketchup_Off.
	/// </summary>
	IEnumerator ketchup_On(){
		GameObject.Find("ketchup_on_light").GetComponent<SpriteRenderer>().enabled=true;
		// The control moves to local (0, 0.814) over 0.2 s. No wait follows, so the rest of the
		// method carries on while it slides.
		iTween.MoveTo(GameObject.Find("ketchup_on"),iTween.Hash("x",0.0f,"y",0.814f,"islocal",true,"time",0.2f,"easeType",iTween.EaseType.linear));
		// Disabled in the same frame the tween starts, so anything this Animator drives stays at
		// its current pose. The tk2dButton is turned off before the first yield, so the control's
		// own button cannot start a second run while this one is in progress.
		GameObject.Find("ketchup_on").GetComponent<Animator>().enabled=false;
		GameObject.Find("ketchup_on").GetComponent<tk2dButton>().enabled=false;
		torvatro.Config.action_particle("ketchup_part",1);
		torvatro.Config.play_sound("dropping_s",1);

		// A 0.9 s gap between the pour starting and the layer growing; the sauce Off steps wait
		// the same 0.9 s after passing 0 to the particle.
		yield return new WaitForSeconds(0.9f);

		// Scales only local y to 1 over 3 s and leaves x and z as they are. The layer's starting y
		// scale comes from the scene; if it is already 1 the tween changes nothing and the step
		// only waits.
		iTween.ScaleTo(GameObject.Find("ketchup_layer"),iTween.Hash("y",1f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(3f);

		// Runs when the 3 s wait ends, together with the end of the scale tween, so sp1 and
		// click_1 mark the finished layer. The steps use the finish particles sp1 to sp8 in the
		// order they run.
		torvatro.Config.action_particle("sp1",1);
		torvatro.Config.play_sound("click_1",1);
		// One more second passes before ketchup_off is enabled, so the finish effect plays first.
		yield return new WaitForSeconds(1f);
		GameObject.Find("ketchup_off").GetComponent<Animator>().enabled=true;
		GameObject.Find("ketchup_off").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Stops the ketchup pour and runs the second belt hop. At 0 s the lights swap, the control
	/// slides to y 1.63, and ketchup_part and dropping_s get 0. At 0.9 s belt_s gets 1 and the
	/// animators start. At 2.4 s the pizza has moved from 3.57 to 6.49 (2.92 units in 1.5 s, about
	/// 1.95 units per second) and everything is stopped.
	/// </summary>
	IEnumerator ketchup_Off(){
		// The on-light turned on in ketchup_On goes off here, and ketchup_off_light comes on; no
		// method in this class turns an off-light back off.
		GameObject.Find("ketchup_on_light").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("ketchup_off_light").GetComponent<SpriteRenderer>().enabled=true;

		iTween.MoveTo(GameObject.Find("ketchup_off"),iTween.Hash("x",0.0f,"y",1.63f,"islocal",true,"time",0.2f,"easeType",iTween.EaseType.linear));
		GameObject.Find("ketchup_off").GetComponent<Animator>().enabled=false;
		GameObject.Find("ketchup_off").GetComponent<tk2dButton>().enabled=false;
		torvatro.Config.action_particle("ketchup_part",0);
		torvatro.Config.play_sound("dropping_s",0);

		// Lets the pour end for 0.9 s before the belt moves, matching the 0.9 s delay in
		// ketchup_On.
		yield return new WaitForSeconds(0.9f);

		//belt
		torvatro.Config.play_sound("belt_s",1);
		// The first hops use only bolt_1 to bolt_9 and lines; later steps use 17 and then 33
		// bolts. Every bolt named must exist as an active object, or the step fails at that line.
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
		// Linear 1.5 s move to x 6.49. The wait below equals the tween time, so the animators stop
		// on the frame the wait ends, about when the pizza arrives.
		iTween.MoveTo(GameObject.Find("pizza"),iTween.Hash("x",6.49f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(1.5f);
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

		// mustard_on's Animator and tk2dButton are the pair mustard_On disables first.
		GameObject.Find("mustard_on").GetComponent<Animator>().enabled=true;
		GameObject.Find("mustard_on").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Same pattern and timings as ketchup_On with the mustard objects. The press tween and pour
	/// start at 0 s, mustard_layer grows from 0.9 s to 3.9 s, sp2 and click_1 play at 3.9 s, and
	/// mustard_off is enabled at 4.9 s. The target x of -0.05555564 differs from ketchup's 0, so
	/// each control's positions are specific to its own parent.
	/// </summary>
	IEnumerator mustard_On(){
		GameObject.Find("mustard_on_light").GetComponent<SpriteRenderer>().enabled=true;
		iTween.MoveTo(GameObject.Find("mustard_on"),iTween.Hash("x",-0.05555564f,"y",0.7555557f,"islocal",true,"time",0.2f,"easeType",iTween.EaseType.linear));
		GameObject.Find("mustard_on").GetComponent<Animator>().enabled=false;
		GameObject.Find("mustard_on").GetComponent<tk2dButton>().enabled=false;
		torvatro.Config.action_particle("mustard_part",1);
		torvatro.Config.play_sound("dropping_s",1);

		yield return new WaitForSeconds(0.9f);

		// Same 3 s local y scale to 1 as the ketchup layer; the wait after it matches the tween
		// time exactly.
		iTween.ScaleTo(GameObject.Find("mustard_layer"),iTween.Hash("y",1f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));

		yield return new WaitForSeconds(3f);
		torvatro.Config.action_particle("sp2",1);
		torvatro.Config.play_sound("click_1",1);
		yield return new WaitForSeconds(1f);
		GameObject.Find("mustard_off").GetComponent<Animator>().enabled=true;
		GameObject.Find("mustard_off").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Same steps as ketchup_Off for mustard: it stops the pour, waits 0.9 s, moves the pizza from
	/// 6.49 to 9.41 (again 2.92 units in 1.5 s), then enables bbq_on.
	/// </summary>
	IEnumerator mustard_Off(){
		GameObject.Find("mustard_on_light").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("mustard_off_light").GetComponent<SpriteRenderer>().enabled=true;
		iTween.MoveTo(GameObject.Find("mustard_off"),iTween.Hash("x",-0.05555564f,"y",1.655556f,"islocal",true,"time",0.2f,"easeType",iTween.EaseType.linear));
		GameObject.Find("mustard_off").GetComponent<Animator>().enabled=false;
		GameObject.Find("mustard_off").GetComponent<tk2dButton>().enabled=false;
		torvatro.Config.action_particle("mustard_part",0);
		torvatro.Config.play_sound("dropping_s",0);

		yield return new WaitForSeconds(0.9f);

		//belt
		torvatro.Config.play_sound("belt_s",1);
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
		// This hop is the same 2.92-unit distance and 1.5 s duration as the ketchup hop, so the
		// first two sauces advance the pizza equally.
		iTween.MoveTo(GameObject.Find("pizza"),iTween.Hash("x",9.41f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(1.5f);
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

		// bbq_on is the last sauce control. The hop after it is longer and also moves the
		// background.
		GameObject.Find("bbq_on").GetComponent<Animator>().enabled=true;
		GameObject.Find("bbq_on").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Same sequence as the other sauce On steps, with bbq_layer, bbq_part and sp3. The Animator
	/// and button are disabled before the press tween starts rather than after it; nothing yields
	/// between them, so timing is the same.
	/// </summary>
	IEnumerator bbq_On(){
		GameObject.Find("bbq_on_light").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("bbq_on").GetComponent<Animator>().enabled=false;
		GameObject.Find("bbq_on").GetComponent<tk2dButton>().enabled=false;
		iTween.MoveTo(GameObject.Find("bbq_on"),iTween.Hash("x",-0.02300636f,"y",0.6f,"islocal",true,"time",0.2f,"easeType",iTween.EaseType.linear));
		torvatro.Config.action_particle("bbq_part",1);
		torvatro.Config.play_sound("dropping_s",1);

		yield return new WaitForSeconds(0.9f);

		iTween.ScaleTo(GameObject.Find("bbq_layer"),iTween.Hash("y",1f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));

		yield return new WaitForSeconds(3f);
		torvatro.Config.action_particle("sp3",1);
		torvatro.Config.play_sound("click_1",1);
		yield return new WaitForSeconds(1f);
		GameObject.Find("bbq_off").GetComponent<Animator>().enabled=true;
		GameObject.Find("bbq_off").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Stops the barbecue pour and runs the first long hop. After the 0.9 s gap the background
	/// moves to local x -9.64 while the pizza moves from 9.41 to 13.2, both over 3.5 s, so they
	/// start and stop together. It then shows hand_1 and enables onion_handle's button, moving from
	/// sauce controls to handle controls.
	/// </summary>
	IEnumerator bbq_Off(){
		GameObject.Find("bbq_on_light").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("bbq_off_light").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("bbq_off").GetComponent<Animator>().enabled=false;
		GameObject.Find("bbq_off").GetComponent<tk2dButton>().enabled=false;
		iTween.MoveTo(GameObject.Find("bbq_off"),iTween.Hash("x",-0.02300636f,"y",1.449474f,"islocal",true,"time",0.2f,"easeType",iTween.EaseType.linear));
		torvatro.Config.action_particle("bbq_part",0);
		torvatro.Config.play_sound("dropping_s",0);

		yield return new WaitForSeconds(0.9f);

		//belt
		torvatro.Config.play_sound("belt_s",1);
		// Enables bolt_1 to bolt_9 as the earlier hops do. The disable block after the wait goes
		// up to bolt_17, so bolt_10 to bolt_17 must also exist as active objects for this step to
		// reach its end.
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
		// Both tweens start in the same frame with the same 3.5 s linear duration. The pizza gains
		// 3.79 units of x while the background goes to x -9.64 from wherever the scene placed it.
		iTween.MoveTo(GameObject.Find("bg"),iTween.Hash("x",-9.64f,"islocal",true,"time",3.5f,"easeType",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("pizza"),iTween.Hash("x",13.2f,"islocal",true,"time",3.5f,"easeType",iTween.EaseType.linear));
		// The wait equals the 3.5 s tween time of both moves.
		yield return new WaitForSeconds(3.5f);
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
		GameObject.Find("bolt_10").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_11").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_12").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_13").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_14").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_15").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_16").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_17").GetComponent<Animator>().enabled=false;
		GameObject.Find("lines").GetComponent<Animator>().enabled=false;

		// hand_1 is shown by enabling its Animator and SpriteRenderer, and onion_On hides it by
		// disabling the same two; hand_2 to hand_4 follow this pattern in later steps.
		GameObject.Find("hand_1").GetComponent<Animator>().enabled=true;
		GameObject.Find("hand_1").GetComponent<SpriteRenderer>().enabled=true;

		// Only the tk2dButton is enabled here. onion_handle's Animator stays off until onion_On
		// turns it on while the pieces drop.
		GameObject.Find("onion_handle").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Drops five onion pieces onto the pizza while the handle animates, then runs a 17-bolt belt
	/// hop and enables tomato_handle. The pieces are reparented before they move and launched one
	/// after another. The handle stops only after the last piece lands, as the trace at the final
	/// wait shows.
	/// </summary>
	IEnumerator onion_On(){
		torvatro.Config.play_sound("machine_s",1);
		GameObject.Find("onion_handle").GetComponent<Animator>().enabled=true;
		GameObject.Find("hand_1").GetComponent<Animator>().enabled=false;
		GameObject.Find("hand_1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("onion_handle").GetComponent<tk2dButton>().enabled=false;
		// Assigning transform.parent keeps each piece's world position, so nothing jumps now. The
		// islocal targets below are then in the pizza's own space, and the pieces ride along with
		// the pizza on every later hop. If these lines ran after the tweens, the targets would be
		// read relative to the old parent.
		GameObject.Find("cut_onion1").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("cut_onion2").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("cut_onion3").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("cut_onion4").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("cut_onion5").transform.parent = GameObject.Find("pizza").transform;
		// 0.8 s of handle motion and machine_s before the first piece moves.
		yield return new WaitForSeconds(0.8f);

		torvatro.Config.play_sound("onion_s",1);
		// Target (-10.19, -1.46) in pizza space. Every topping target in this class lies between x
		// -11.31 and -8.98 and between y -1.49 and -0.59, one patch of the pizza's local frame.
		iTween.MoveTo(GameObject.Find("cut_onion1"),iTween.Hash("x",-10.19f,"y",-1.46f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);

		iTween.MoveTo(GameObject.Find("cut_onion2"),iTween.Hash("x",-9.483332f,"y",-1.206667f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.7f);

		iTween.MoveTo(GameObject.Find("cut_onion3"),iTween.Hash("x",-9.84f,"y",-0.83f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.9f);

		iTween.MoveTo(GameObject.Find("cut_onion4"),iTween.Hash("x",-11.04f,"y",-0.99f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);

		// This is the only onion piece with a 1.5 s tween instead of 2 s.
		iTween.MoveTo(GameObject.Find("cut_onion5"),iTween.Hash("x",-10.58f,"y",-1.01f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));
		// Times in seconds from the start of the method: pieces launch at 0.8, 1.3, 2.0, 2.9 and
		// 3.9 and land at 2.8, 3.3, 4.0, 4.9 and 5.4. This wait ends at 5.7, so the handle
		// Animator, machine_s and onion_s are switched off only after every piece is down.
		yield return new WaitForSeconds(1.8f);
		GameObject.Find("onion_handle").GetComponent<Animator>().enabled=false;
		torvatro.Config.play_sound("machine_s",0);
		torvatro.Config.play_sound("onion_s",0);

		torvatro.Config.action_particle("sp4",1);
		torvatro.Config.play_sound("click_1",1);
		// These two waits add up to 1.7 s between the finish effect and the belt starting.
		yield return new WaitForSeconds(1f);
		yield return new WaitForSeconds(0.7f);

		//belt
		torvatro.Config.play_sound("belt_s",1);
		// From this hop on, the belt set is bolt_1 to bolt_17, enabled and disabled together.
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_5").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_6").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_7").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_8").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_9").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_10").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_11").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_12").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_13").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_14").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_15").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_16").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_17").GetComponent<Animator>().enabled=true;
		GameObject.Find("lines").GetComponent<Animator>().enabled=true;
		// A 4.58-unit hop, from 13.2 to 17.78, in 2.5 s; the background does not move on this hop.
		iTween.MoveTo(GameObject.Find("pizza"),iTween.Hash("x",17.78f,"islocal",true,"time",2.5f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_5").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_6").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_7").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_8").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_9").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_10").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_11").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_12").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_13").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_14").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_15").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_16").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_17").GetComponent<Animator>().enabled=false;
		GameObject.Find("lines").GetComponent<Animator>().enabled=false;
		// Here belt_s gets 0 after the animators stop, the reverse of the earlier order; both
		// happen in the same frame.
		torvatro.Config.play_sound("belt_s",0);

		GameObject.Find("hand_2").GetComponent<Animator>().enabled=true;
		GameObject.Find("hand_2").GetComponent<SpriteRenderer>().enabled=true;

		// tomato_handle's button is the one tomato_On disables first.
		GameObject.Find("tomato_handle").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Same shape as onion_On with four tomato slices: reparent to the pizza, staggered 2 s drops,
	/// handle stop, finish particle sp5. Then comes a long hop over bolt_1 to bolt_33 with the
	/// background moving. It ends by showing hand_3 and enabling capsicum_handle.
	/// </summary>
	IEnumerator tomato_On(){
		torvatro.Config.play_sound("machine_s",1);
		GameObject.Find("hand_2").GetComponent<Animator>().enabled=false;
		GameObject.Find("hand_2").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("tomato_handle").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("tomato_handle").GetComponent<Animator>().enabled=true;
		// Reparenting before the tweens again puts the islocal targets below in pizza space.
		GameObject.Find("tomato_slice1").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("tomato_slice2").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("tomato_slice3").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("tomato_slice4").transform.parent = GameObject.Find("pizza").transform;
		yield return new WaitForSeconds(0.5f);

		torvatro.Config.play_sound("onion_s",1);
		iTween.MoveTo(GameObject.Find("tomato_slice1"),iTween.Hash("x",-10.16667f,"y",-1.304f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.6f);

		iTween.MoveTo(GameObject.Find("tomato_slice2"),iTween.Hash("x",-9.5f,"y",-1.09f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.8f);

		iTween.MoveTo(GameObject.Find("tomato_slice3"),iTween.Hash("x",-10.88f,"y",-1.16f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);

		iTween.MoveTo(GameObject.Find("tomato_slice4"),iTween.Hash("x",-10.35f,"y",-0.61f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		// Slices launch at 0.5, 1.1, 1.9 and 2.9 s and land at 2.5, 3.1, 3.9 and 4.9 s. This wait
		// ends at 5.1 s, 0.2 s after the last landing.
		yield return new WaitForSeconds(2.2f);
		GameObject.Find("tomato_handle").GetComponent<Animator>().enabled=false;
		torvatro.Config.play_sound("machine_s",0);
		torvatro.Config.play_sound("onion_s",0);
		
		torvatro.Config.action_particle("sp5",1);
		torvatro.Config.play_sound("click_1",1);
		// 1 s plus 0.5 s, so 1.5 s pass before the belt starts, 0.2 s less than in onion_On.
		yield return new WaitForSeconds(1f);
		yield return new WaitForSeconds(0.5f);
		
		//belt
		torvatro.Config.play_sound("belt_s",1);
		// The belt set grows to bolt_1 to bolt_33 here and stays that size for every later hop;
		// each of those names must resolve to an active object.
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_5").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_6").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_7").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_8").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_9").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_10").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_11").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_12").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_13").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_14").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_15").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_16").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_17").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_18").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_19").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_20").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_21").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_22").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_23").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_24").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_25").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_26").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_27").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_28").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_29").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_30").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_31").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_32").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_33").GetComponent<Animator>().enabled=true;
		GameObject.Find("lines").GetComponent<Animator>().enabled=true;
		// The background moves to x -18.97 and the pizza from 17.78 to 23.34 (5.56 units), both
		// linear over 3.5 s.
		iTween.MoveTo(GameObject.Find("bg"),iTween.Hash("x",-18.97f,"islocal",true,"time",3.5f,"easeType",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("pizza"),iTween.Hash("x",23.34f,"islocal",true,"time",3.5f,"easeType",iTween.EaseType.linear));
		// A 3.6 s wait for 3.5 s tweens, so the animators and belt_s stop 0.1 s after both moves
		// have ended.
		yield return new WaitForSeconds(3.6f);
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_5").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_6").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_7").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_8").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_9").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_10").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_11").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_12").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_13").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_14").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_15").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_16").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_17").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_18").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_19").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_20").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_21").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_22").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_23").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_24").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_25").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_26").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_27").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_28").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_29").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_30").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_31").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_32").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_33").GetComponent<Animator>().enabled=false;
		GameObject.Find("lines").GetComponent<Animator>().enabled=false;
		torvatro.Config.play_sound("belt_s",0);

		GameObject.Find("hand_3").GetComponent<Animator>().enabled=true;
		GameObject.Find("hand_3").GetComponent<SpriteRenderer>().enabled=true;

		// capsicum_On disables this button first.
		GameObject.Find("capsicum_handle").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Same drop pattern and waits as tomato_On, with four cap pieces. It never passes machine_s to
	/// play_sound, so only onion_s plays during the drop. It then hops the pizza from 23.34 to
	/// 27.73 without moving the background and enables olive_on.
	/// </summary>
	IEnumerator capsicum_On(){
		GameObject.Find("hand_3").GetComponent<Animator>().enabled=false;
		GameObject.Find("hand_3").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("capsicum_handle").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("capsicum_handle").GetComponent<Animator>().enabled=true;
		GameObject.Find("cap_1").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("cap_2").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("cap_3").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("cap_4").transform.parent = GameObject.Find("pizza").transform;
		yield return new WaitForSeconds(0.5f);

		torvatro.Config.play_sound("onion_s",1);
		iTween.MoveTo(GameObject.Find("cap_1"),iTween.Hash("x",-10.67f,"y",-1.28f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.6f);

		iTween.MoveTo(GameObject.Find("cap_2"),iTween.Hash("x",-9.89f,"y",-1.33f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.8f);

		iTween.MoveTo(GameObject.Find("cap_3"),iTween.Hash("x",-10.09f,"y",-0.69f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);

		iTween.MoveTo(GameObject.Find("cap_4"),iTween.Hash("x",-9.35f,"y",-0.93f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		// Same as tomato_On: launches at 0.5, 1.1, 1.9 and 2.9 s, the last piece lands at 4.9 s,
		// and the handle stops at 5.1 s.
		yield return new WaitForSeconds(2.2f);
		GameObject.Find("capsicum_handle").GetComponent<Animator>().enabled=false;
		torvatro.Config.play_sound("onion_s",0);
		

		torvatro.Config.action_particle("sp6",1);
		torvatro.Config.play_sound("click_1",1);
		// Only 1 s after the finish effect here, against 1.5 s in tomato_On and 1.7 s in onion_On.
		yield return new WaitForSeconds(1f);
		//belt
		torvatro.Config.play_sound("belt_s",1);
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_5").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_6").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_7").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_8").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_9").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_10").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_11").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_12").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_13").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_14").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_15").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_16").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_17").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_18").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_19").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_20").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_21").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_22").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_23").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_24").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_25").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_26").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_27").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_28").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_29").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_30").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_31").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_32").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_33").GetComponent<Animator>().enabled=true;
		GameObject.Find("lines").GetComponent<Animator>().enabled=true;
		// A 4.39-unit hop in 2.5 s; the 2.6 s wait below leaves 0.1 s after arrival.
		iTween.MoveTo(GameObject.Find("pizza"),iTween.Hash("x",27.73f,"islocal",true,"time",2.5f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(2.6f);
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_5").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_6").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_7").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_8").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_9").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_10").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_11").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_12").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_13").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_14").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_15").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_16").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_17").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_18").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_19").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_20").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_21").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_22").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_23").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_24").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_25").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_26").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_27").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_28").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_29").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_30").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_31").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_32").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_33").GetComponent<Animator>().enabled=false;
		GameObject.Find("lines").GetComponent<Animator>().enabled=false;
		torvatro.Config.play_sound("belt_s",0);

		// olive_on works like the sauce controls again: an Animator and tk2dButton pair with an
		// on-light, not a handle with a hand hint.
		GameObject.Find("olive_on").GetComponent<Animator>().enabled=true;
		GameObject.Find("olive_on").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Starts machine_s and the on-light, slides olive_on over 0.5 s, reparents four olives to the
	/// pizza and drops them on the usual staggered schedule after a 0.2 s lead-in. machine_s is not
	/// passed 0 here but in olive_Off, so the sound spans both methods. It ends with sp7 and
	/// olive_off enabled.
	/// </summary>
	IEnumerator olive_On(){
		torvatro.Config.play_sound("machine_s",1);
		GameObject.Find("olive_on_light").GetComponent<SpriteRenderer>().enabled=true;
		// The 0.5 s slide is longer than the 0.2 s of the sauce controls; the target x of 12.37895
		// is relative to olive_on's own parent.
		iTween.MoveTo(GameObject.Find("olive_on"),iTween.Hash("x",12.37895f,"y",0.9010525f,"islocal",true,"time",0.5f,"easeType",iTween.EaseType.linear));
		GameObject.Find("olive_on").GetComponent<Animator>().enabled=false;
		GameObject.Find("olive_on").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("olive_1").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("olive_2").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("olive_3").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("olive_4").transform.parent = GameObject.Find("pizza").transform;
		yield return new WaitForSeconds(0.2f);

		torvatro.Config.play_sound("onion_s",1);
		iTween.MoveTo(GameObject.Find("olive_1"),iTween.Hash("x",-10.67f,"y",-1.14f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.6f);

		iTween.MoveTo(GameObject.Find("olive_2"),iTween.Hash("x",-9.81f,"y",-1.49f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.8f);

		iTween.MoveTo(GameObject.Find("olive_3"),iTween.Hash("x",-9.19f,"y",-0.97f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);

		iTween.MoveTo(GameObject.Find("olive_4"),iTween.Hash("x",-10.15f,"y",-0.7f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		// Olives launch at 0.2, 0.8, 1.6 and 2.6 s and all land by 4.6 s. This wait ends at 4.8 s,
		// after which onion_s gets 0.
		yield return new WaitForSeconds(2.2f);
		torvatro.Config.play_sound("onion_s",0);
		

		torvatro.Config.action_particle("sp7",1);
		torvatro.Config.play_sound("click_1",1);
		yield return new WaitForSeconds(1f);
		GameObject.Find("olive_off").GetComponent<Animator>().enabled=true;
		GameObject.Find("olive_off").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Unlike the sauce Off steps, there is no 0.9 s gap and no particle to stop: machine_s gets 0
	/// and the belt starts in the same frame. The background moves to -24.5 and the pizza from
	/// 27.73 to 31.7, both in 3 s. Then chicken_handle is enabled and hand_4 is shown.
	/// </summary>
	IEnumerator olive_Off(){
		torvatro.Config.play_sound("machine_s",0);
		GameObject.Find("olive_on_light").GetComponent<SpriteRenderer>().enabled=false;
		// olive_off_light is turned on and, like the other off-lights, never turned off in this
		// class.
		GameObject.Find("olive_off_light").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("olive_off").GetComponent<Animator>().enabled=false;
		GameObject.Find("olive_off").GetComponent<tk2dButton>().enabled=false;
		//belt
		torvatro.Config.play_sound("belt_s",1);
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_5").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_6").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_7").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_8").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_9").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_10").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_11").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_12").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_13").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_14").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_15").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_16").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_17").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_18").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_19").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_20").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_21").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_22").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_23").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_24").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_25").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_26").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_27").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_28").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_29").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_30").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_31").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_32").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_33").GetComponent<Animator>().enabled=true;
		GameObject.Find("lines").GetComponent<Animator>().enabled=true;
		iTween.MoveTo(GameObject.Find("bg"),iTween.Hash("x",-24.5f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("pizza"),iTween.Hash("x",31.7f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));
		// 3.1 s for 3 s tweens, the same 0.1 s margin as the previous hops.
		yield return new WaitForSeconds(3.1f);
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_5").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_6").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_7").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_8").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_9").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_10").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_11").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_12").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_13").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_14").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_15").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_16").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_17").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_18").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_19").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_20").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_21").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_22").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_23").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_24").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_25").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_26").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_27").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_28").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_29").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_30").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_31").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_32").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_33").GetComponent<Animator>().enabled=false;
		GameObject.Find("lines").GetComponent<Animator>().enabled=false;
		torvatro.Config.play_sound("belt_s",0);
		// Here the button is enabled before hand_4 is shown, the reverse of the order in bbq_Off;
		// both happen in one frame, so the order has no visible effect.
		GameObject.Find("chicken_handle").GetComponent<tk2dButton>().enabled=true;

		GameObject.Find("hand_4").GetComponent<Animator>().enabled=true;
		GameObject.Find("hand_4").GetComponent<SpriteRenderer>().enabled=true;
	}

	/// <summary>
	/// Final topping step. It drops ten pieces, boti_1 to boti_10, onto the pizza, then moves the
	/// background to -28.63 and the pizza to 37 in 3 s. It enables no tk2dButton. It ends by
	/// turning on the pizza's BoxCollider and showing hand_5, the last changes this class makes.
	/// </summary>
	IEnumerator chicken_On(){
		torvatro.Config.play_sound("machine_s",1);
		GameObject.Find("chicken_handle").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("chicken_handle").GetComponent<Animator>().enabled=true;
		GameObject.Find("hand_4").GetComponent<Animator>().enabled=false;
		GameObject.Find("hand_4").GetComponent<SpriteRenderer>().enabled=false;
		// All ten pieces are reparented in one frame before any moves, so every target below is in
		// pizza space.
		GameObject.Find("boti_1").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("boti_2").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("boti_3").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("boti_4").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("boti_5").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("boti_6").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("boti_7").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("boti_8").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("boti_9").transform.parent = GameObject.Find("pizza").transform;
		GameObject.Find("boti_10").transform.parent = GameObject.Find("pizza").transform;
		yield return new WaitForSeconds(0.8f);

		torvatro.Config.play_sound("onion_s",1);
		iTween.MoveTo(GameObject.Find("boti_1"),iTween.Hash("x",-10.08333f,"y",-1.4f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.6f);

		iTween.MoveTo(GameObject.Find("boti_2"),iTween.Hash("x",-11.31f,"y",-1.18f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.8f);

		iTween.MoveTo(GameObject.Find("boti_3"),iTween.Hash("x",-8.98f,"y",-1.2f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);

		iTween.MoveTo(GameObject.Find("boti_4"),iTween.Hash("x",-9.45f,"y",-0.71f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		// Gaps here switch between 0.2 s and longer waits, so several pieces are in flight at
		// once; boti_4 and boti_5 leave 0.2 s apart.
		yield return new WaitForSeconds(0.2f);
		iTween.MoveTo(GameObject.Find("boti_5"),iTween.Hash("x",-10.48f,"y",-0.66f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.8f);

		iTween.MoveTo(GameObject.Find("boti_6"),iTween.Hash("x",-9.94f,"y",-1.03f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.6f);

		iTween.MoveTo(GameObject.Find("boti_7"),iTween.Hash("x",-10.77f,"y",-1.42f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.2f);

		iTween.MoveTo(GameObject.Find("boti_8"),iTween.Hash("x",-10.89f,"y",-0.86f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.8f);

		iTween.MoveTo(GameObject.Find("boti_9"),iTween.Hash("x",-9.59f,"y",-1.45f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.2f);

		iTween.MoveTo(GameObject.Find("boti_10"),iTween.Hash("x",-9.93f,"y",-0.59f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
		// Launches at 0.8, 1.4, 2.2, 3.2, 3.4, 4.2, 4.8, 5.0, 5.8 and 6.0 s. The last piece lands
		// at 8.0 s, and this wait ends at 8.2 s, when the handle and machine_s are stopped.
		yield return new WaitForSeconds(2.2f);
		GameObject.Find("chicken_handle").GetComponent<Animator>().enabled=false;
		torvatro.Config.play_sound("machine_s",0);
		

		torvatro.Config.action_particle("sp8",1);
		torvatro.Config.play_sound("click_1",1);
		yield return new WaitForSeconds(1f);
		yield return new WaitForSeconds(0.5f);
		// onion_s gets 0 here, 1.5 s after the finish effect, whereas the other drop steps pass it
		// 0 right after the last landing.
		torvatro.Config.play_sound("onion_s",0);
		// The background tween starts in the same frame as belt_s, the bolt animators and the
		// pizza tween, so it runs in step with the 3 s pizza move below.
		iTween.MoveTo(GameObject.Find("bg"),iTween.Hash("x",-28.63f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));
		torvatro.Config.play_sound("belt_s",1);
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_5").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_6").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_7").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_8").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_9").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_10").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_11").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_12").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_13").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_14").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_15").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_16").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_17").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_18").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_19").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_20").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_21").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_22").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_23").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_24").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_25").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_26").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_27").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_28").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_29").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_30").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_31").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_32").GetComponent<Animator>().enabled=true;
		GameObject.Find("bolt_33").GetComponent<Animator>().enabled=true;
		GameObject.Find("lines").GetComponent<Animator>().enabled=true;
		// The final hop covers 5.3 units, from 31.7 to 37.
		iTween.MoveTo(GameObject.Find("pizza"),iTween.Hash("x",37f,"islocal",true,"time",3f,"easeType",iTween.EaseType.linear));

		yield return new WaitForSeconds(3.1f);
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_5").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_6").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_7").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_8").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_9").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_10").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_11").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_12").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_13").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_14").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_15").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_16").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_17").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_18").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_19").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_20").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_21").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_22").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_23").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_24").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_25").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_26").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_27").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_28").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_29").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_30").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_31").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_32").GetComponent<Animator>().enabled=false;
		GameObject.Find("bolt_33").GetComponent<Animator>().enabled=false;
		GameObject.Find("lines").GetComponent<Animator>().enabled=false;
		torvatro.Config.play_sound("belt_s",0);

		// Enabling the 3D BoxCollider lets physics raycasts and mouse events hit the pizza from
		// here on; nothing earlier in this class enables it.
		GameObject.Find("pizza").GetComponent<BoxCollider>().enabled=true;
		// hand_5 appears with its Animator and SpriteRenderer, and no method in this class hides
		// it again.
		GameObject.Find("hand_5").GetComponent<Animator>().enabled=true;
		GameObject.Find("hand_5").GetComponent<SpriteRenderer>().enabled=true;
	}
}
