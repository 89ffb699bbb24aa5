using System.Globalization;
using torvatro;
using UnityEngine;
using Xunit;
using static FarmGame.Tests.Game;

namespace FarmGame.Tests
{
	/// <summary>
	/// One test a job of the game (../shared/JOBS.md), played as the Player plays it.
	/// </summary>
	public class Jobs
	{
		[Fact]
		public void MainMenu_ShowsItsBanner_OpensThePages_AndStartsTheFarm()
		{
			Player.Load("main_scene");
			Player.Wait(1);
			// Tap finds the script on the object named after the scene and throws if that script
			// lacks the message. It refuses only when the tapped object's tk2dButton is off, and
			// that button is created enabled the first time it is asked for.
			Player.Tap("rate", "rateUs");
			Player.Tap("more", "moreFun");
			Tap("play", "start_game", 1);

			Assert.True(Saw("banner TopCenter"));
			Assert.True(Saw("open https://play.google.com/store/apps/details?id=com.example.farmgame"));
			Assert.True(Saw("open https://play.google.com/store/apps/developer?id=example_studio"));
			// LoadLevel only records the scene, and the load happens at the end of the frame. The
			// LoadingScene script then loads the next scene from its own Start in a later frame,
			// so two "scene" lines follow the tap. A one-second wait (60 frames) is enough for
			// both.
			Assert.Equal(new[] { "main_scene", "LoadingScene", "wheat_growing_scene" }, Scenes());
		}

		[Fact]
		public void BackButton_GoesToItsSceneOnEscapeOnly()
		{
			Player.Load("egg_hatching");
			// Add looks BackButton up in the FarmGame assembly and throws if no MonoBehaviour of
			// that name is there.
			Player.Add("back", "BackButton");
			Player.Set("back", "BackButton.goToScene", "main_scene");

			// Key holds the key for exactly one frame, so GetKeyDown is true only during that
			// frame's Update calls.
			Player.Key(KeyCode.Space);
			Assert.Equal("egg_hatching", Player.Scene);
			Player.Key(KeyCode.Escape);
			Assert.Equal("main_scene", Player.Scene);
		}

		[Fact]
		public void Ploughing_RunsBothTractorsThenGoesOnToSeeding()
		{
			Player.Load("wheat_growing_scene");
			// Wait rounds seconds × 60 to whole frames: 5 s is 300 frames, each one running Start,
			// Update, coroutines and tweens.
			Player.Wait(5);
			Tap("sterring", "tractor_come", 60);

			// At returns the time of the first matching line, printed to hundredths. Two events in
			// the same frame get equal times, so "<" needs them at least one frame apart.
			Assert.True(At("sound digging_s on") < At("sound digging_s off"));
			Assert.True(At("sound tractor_s on") < At("sound tractor_s off"));
			for (var i = 1; i <= 10; i++)
				Assert.True(Saw("particles mud_" + i + " on"));
			Assert.Equal(new[] { "wheat_growing_scene", "wheat_growing_scene_seeding" }, Scenes());
		}

		[Fact]
		public void BladeDigsOnlyTheSoilTaggedDig()
		{
			Player.Load("wheat_growing_scene");
			Player.Add("blade_3", "digging_collider");
			// The value "false" goes through Convert.ChangeType to bool, and the enabled property
			// of a SpriteRenderer created on the spot is set with it.
			Player.Set("soil_1", "SpriteRenderer.enabled", "false");
			Player.Set("soil_2", "SpriteRenderer.enabled", "false");
			Player.Set("soil_1", "tag", "dig");

			// Touch passes soil_1's BoxCollider to OnTriggerEnter on every script of blade_3. Only
			// the tag, set to "dig" for soil_1 alone, tells the two touches apart.
			Player.Touch("soil_1", "blade_3");
			Player.Touch("soil_2", "blade_3");

			Assert.True(On<SpriteRenderer>("soil_1"));
			Assert.False(On<SpriteRenderer>("soil_2"));
		}

		[Fact]
		public void Seeding_RainsAndGrowsTheWheatThenGoesOnToHarvesting()
		{
			Player.Load("wheat_growing_scene_seeding");
			Player.Wait(6);
			Tap("seeding_button", "seeding", 90);

			Assert.True(At("sound machine_s on") < At("sound machine_s off"));
			Assert.True(At("particles rain_part_1 on") < At("particles rain_part_1 off"));
			Assert.True(At("particles water_part_17 on") < At("particles water_part_17 off"));
			Assert.Equal(new[] { "wheat_growing_scene_seeding", "wheat_growing_scene_cutting" }, Scenes());
		}

		[Fact]
		public void Harvesting_GoesOnToGrinding()
		{
			Player.Load("wheat_growing_scene_cutting");
			Player.Wait(6);
			Tap("sterring", "thresher_come", 35);

			Assert.True(At("sound cutting_s on") < At("sound cutting_s off"));
			Assert.Equal(new[] { "wheat_growing_scene_cutting", "LoadingScene", "wheat_granding_scene" }, Scenes());
		}

		[Fact]
		public void CutterTakesOnlyTheCropTaggedCut()
		{
			Player.Load("wheat_growing_scene_cutting");
			Player.Add("front_part1", "wheat_drag");
			Player.Set("crop_1", "tag", "cut");

			Player.Touch("crop_1", "front_part1");
			Player.Touch("crop_2", "front_part1");

			Assert.False(On<SpriteRenderer>("crop_1"));
			Assert.True(On<SpriteRenderer>("crop_2"));
		}

		[Fact]
		public void Grinding_LightsTheWholeRowThenGoesOnToFlour()
		{
			Player.Load("wheat_granding_scene");
			Player.Set("light7", "SpriteRenderer.enabled", "false");
			Player.Wait(5);
			Tap("handle", "machine_on", 6);

			Assert.True(On<SpriteRenderer>("light7"));
			Player.Wait(19);
			Assert.Equal(new[] { "wheat_granding_scene", "LoadingScene", "wheat_flour_scene" }, Scenes());
		}

		[Fact]
		public void FlourMachine_RunsOnceThenStopsAndGoesOnToDough()
		{
			Player.Load("wheat_flour_scene");
			Player.Wait(5);
			Tap("handle_up", "machine_on", 1);
			Tap("handle_up", "machine_on", 39);
			// The second machine_on tap is expected to find handle_up's button off. That refusal
			// prints a line instead of throwing, which the assertion below checks.
			Tap("handle_low", "machine_stop", 8);

			Assert.True(Saw("refused: handle_up's button is off"));
			Assert.True(At("sound fan_s on") < At("sound fan_s off"));
			Assert.Equal(new[] { "wheat_flour_scene", "LoadingScene", "dough_making_scene" }, Scenes());
		}

		[Fact]
		public void DoughMachines_AddEachIngredientThenGoOnToMixing()
		{
			Player.Load("dough_making_scene");
			Player.Set("oil_btn_off_light", "SpriteRenderer.enabled", "false");
			Player.Wait(5);
			Tap("on_btn", "on_machine", 5);
			Tap("salt_btn", "salt_on", 9);
			Tap("yeast_btn", "yeast_on", 9);
			Tap("milk_btn", "milk_on", 6);
			Tap("milk_btn_off", "milk_off", 3);
			Tap("oil_btn", "oil_on", 6);
			Tap("oil_btn_off", "oil_off", 1);

			Assert.True(On<SpriteRenderer>("oil_btn_off_light"));
			Player.Wait(2);
			Assert.True(At("particles milk_part on") < At("particles milk_part off"));
			Assert.True(At("particles oil_part on") < At("particles oil_part off"));
			Assert.Equal(new[] { "dough_making_scene", "LoadingScene", "mixing_ingredients" }, Scenes());
		}

		[Fact]
		public void Mixing_ShowsItsBannerThenGoesOnToPressing()
		{
			Player.Load("mixing_ingredients");
			Player.Wait(1);
			Tap("on_btn", "machine_on", 5);
			Tap("chopper_btn", "chopper_on", 16);

			Assert.True(Saw("banner BannerBottom"));
			Assert.True(At("sound blender_s on") < At("sound blender_s off"));
			Assert.Equal(new[] { "mixing_ingredients", "LoadingScene", "plane_the_dough" }, Scenes());
		}

		[Fact]
		public void Pressing_ShowsItsBannerThenGoesOnToTheEggs()
		{
			Player.Load("plane_the_dough");
			Player.Wait(5);
			Tap("on_btn", "machine_start", 5);
			Tap("dough_on", "plane_dough", 14);

			Assert.True(Saw("banner top"));
			Assert.True(At("particles steam on") < At("particles steam off"));
			Assert.Equal(new[] { "plane_the_dough", "LoadingScene", "egg_hatching" }, Scenes());
		}

		[Fact]
		public void IncubatorSettings_FollowTheButtonsThenUnlockTheEggs()
		{
			Player.Load("egg_hatching");
			// temp_counter is a Sprite[] member, so Set makes 20 blank sprites named
			// temp_counter[0] to temp_counter[19]. The sprite shown later is checked by its name,
			// which is its index.
			Player.Set("egg_hatching", "egg_hatching.temp_counter", "20");
			Player.Set("egg_hatching", "egg_hatching.humi_counter", "9");
			Player.Set("egg_1", "BoxCollider.enabled", "false");
			Player.Set("egg_1", "Animator.enabled", "false");
			Player.Wait(8);
			Player.Tap("temp-", "temp_dec");
			for (var i = 0; i < 18; i++)
				Player.Tap("temp+", "temp_inc");
			for (var j = 0; j < 8; j++)
				Player.Tap("humidity_inc", "humi_inc");

			// The sprite name tells which array entry the counter shows after one decrement and 18
			// increments from the starting value.
			Assert.Equal("temp_counter[18]", GameObject.Find("temp_count").GetComponent<SpriteRenderer>().sprite.name);
			Assert.Equal("humi_counter[8]", GameObject.Find("humi_count").GetComponent<SpriteRenderer>().sprite.name);
			Player.Wait(8);
			Assert.True(On<BoxCollider>("egg_1"));
			Assert.True(On<Animator>("egg_1"));
		}

		[Fact]
		public void EggsGoIntoTheirSlots_OnceEach_ThenTheOnButtonWakes()
		{
			Player.Load("egg_hatching");
			Player.Add("machine", "egg_collider");
			Player.Add("egg_1", "Drag");
			Player.Add("egg_2", "Drag");
			Player.Add("egg_3", "Drag");
			Player.Set("on", "Animator.enabled", "false");

			// Drop moves the mouse to machine's world position, calls OnMouseDrag on egg_1's
			// scripts, then touches machine. With Camera.main passing points through, the Drag
			// script puts egg_1 on machine's x and y.
			Player.Drop("egg_1", "machine");
			Player.Wait(1);
			// Drop refuses while the dragged object's BoxCollider is off or none of its scripts
			// has OnMouseDrag. The assertions below expect this repeat drop of egg_1 to be
			// refused.
			Player.Drop("egg_1", "machine");
			Player.Drop("egg_2", "machine");
			Player.Wait(1);
			Player.Drop("egg_3", "machine");
			Player.Wait(2);

			Assert.True(Saw("refused: egg_1 can't be dragged"));
			// Vector3 has no Equals override here, so the comparison is field by field. The floats
			// must match exactly, which holds only where a tween ends exactly on its target.
			Assert.Equal(new Vector3(1.28f, 4.12f, 0), Local("egg_1"));
			Assert.Equal(new Vector3(2.69f, 4.12f, 0), Local("egg_2"));
			Assert.Equal(new Vector3(4.18f, 4.12f, 0), Local("egg_3"));
			Assert.True(On<Animator>("on"));
		}

		[Fact]
		public void Hatching_CountsTheDaysShowsTheChicksThenGoesOnToFeeding()
		{
			Player.Load("egg_hatching");
			Player.Set("body1", "SpriteRenderer.enabled", "false");
			Tap("on", "machine_on", 60);

			Assert.True(On<SpriteRenderer>("body1"));
			Player.Wait(20);
			Assert.True(Saw("banner kTeldetixAdPosCenter"));
			Assert.True(At("sound day_two on") < At("sound day_tweentyone on"));
			Assert.Equal(new[] { "egg_hatching", "LoadingScene", "chicken_feeding_scene" }, Scenes());
		}

		[Fact]
		public void Feeding_GrowsTheHensOverThreeScenesThenGoesOnToCatching()
		{
			Player.Load("chicken_feeding_scene");
			Player.Wait(14);
			Tap("wheat_pack", "wheat_through", 110);

			Assert.True(Saw("banner top"));
			Assert.True(At("sound four_month on") < At("sound six_month on"));
			// The second scene waits 2 s for its night fade before the third loads.
			Assert.Equal(26, At("scene chicken_feeding_scene_3") - At("scene chicken_feeding_scene_2"), 1);
			Assert.Equal(new[] { "chicken_feeding_scene", "chicken_feeding_scene_2", "chicken_feeding_scene_3", "LoadingScene", "hens_catching_scene" }, Scenes());
		}

		[Fact]
		public void CatchingHens_ClosesTheCageThenGoesOnToTheBus()
		{
			Player.Load("hens_catching_scene");
			Player.Wait(45);
			Tap("cage_btn", "cage_cover", 3);

			Assert.True(Saw("particles hit_4 on"));
			Assert.Equal(new[] { "hens_catching_scene", "LoadingScene", "hens_travell_scene" }, Scenes());
		}

		[Fact]
		public void HensIntoTheBus_InTurn_ThenTheBusDrivesOff()
		{
			Player.Load("hens_travell_scene");
			Player.Wait(9);
			Tap("cover", "move_cover", 2);
			// The bus collider and the Drag scripts are added only after the cover tap and its
			// wait. Added scripts get Start on the next frame.
			Player.Add("bus", "bus_collider");
			foreach (var hen in new[] { "hen_4", "hen_3", "hen_2", "hen_1" })
				Player.Add(hen, "Drag");

			Player.Drop("hen_4", "bus");
			Player.Wait(3);
			Player.Drop("hen_3", "bus");
			Player.Wait(3);
			Player.Drop("hen_2", "bus");
			Player.Wait(2);
			// Show prints a line for each component with its state. The Animator line it prints
			// for hen_1 is what the assertion on "hen_1vib" reads.
			Player.Show("hen_1");
			Player.Drop("hen_1", "bus");
			Player.Wait(20);

			Assert.True(Saw("hen_1 Animator on state hen_1vib"));
			Assert.Equal(new[] { "hens_travell_scene", "LoadingScene", "hens_travell_scene2", "LoadingScene", "hens_slaughtring_scene" }, Scenes());
		}

		[Fact]
		public void ProcessingHens_TakesEachDownTheMachineThenGoesOnToBoiling()
		{
			Player.Load("hens_slaughtring_scene");
			Tap("machine_handle", "machine_start", 3);
			Player.Add("cutting_mach", "slaughtring_collider");
			foreach (var hen in new[] { "hen_1", "hen_2", "hen_3", "hen_4" })
				Player.Add(hen, "Drag");

			Player.Drop("hen_1", "cutting_mach");
			Player.Wait(10);
			Player.Drop("hen_2", "cutting_mach");
			Player.Wait(7);
			Assert.Equal(new Vector3(-0.45f, -0.81f, 0), Local("hen_2"));
			Player.Drop("hen_3", "cutting_mach");
			Player.Wait(7);
			Player.Drop("hen_4", "cutting_mach");
			Player.Wait(7);

			Assert.True(Saw("banner BottonCenter"));
			Assert.Equal(new[] { "hens_slaughtring_scene", "LoadingScene", "chicken_boiling_scene" }, Scenes());
		}

		[Fact]
		public void Boiling_CountsDownFromTenThenGoesOnToCoating()
		{
			Player.Load("chicken_boiling_scene");
			// A component-typed member takes that component of the named object, so textArea
			// becomes the tk2dTextMesh on "timer". Countdown() reads that text mesh.
			Player.Set("chicken_boiling_scene", "chicken_boiling_scene.textArea", "timer");
			Player.Wait(5);
			Tap("on_btn", "start_convey", 4);
			Player.Add("pot", "pot_collider");
			Player.Add("piece1", "Drag");
			Player.Add("piece2", "Drag");
			Player.Drop("piece1", "pot");
			Player.Wait(3);
			Player.Drop("piece2", "pot");
			Player.Wait(2);
			Tap("oven_btn", "start_timer", 5);

			Assert.InRange(Countdown(), 5.8f, 6f);
			Player.Wait(16);
			Assert.True(Saw("banner Right"));
			Assert.Equal(new[] { "chicken_boiling_scene", "LoadingScene", "chicken_masala_scene" }, Scenes());
		}

		[Fact]
		public void Coating_GoesThroughEachDispenserThenOnToGrilling()
		{
			Player.Load("chicken_masala_scene");
			Player.Set("bread_on", "tk2dButton.enabled", "false");
			Player.Wait(7);
			foreach (var coat in new[] { "salt", "pepper", "green" })
			{
				Tap(coat + "_on", coat + "_On", 4);
				Tap(coat + "_off", coat + "_Off", 3);
			}
			// FindLast picks the most recent belt_s line, so this checks that the belt was stopped
			// after the three coats, whatever came before.
			Assert.EndsWith("sound belt_s off", Player.Lines.FindLast(l => l.Contains("sound belt_s")));
			Tap("red_on", "red_On", 4);
			// The bread button wakes only once the piece has stopped under it.
			Tap("red_off", "red_Off", 1.5);
			Assert.False(On<tk2dButton>("bread_on"));
			Player.Wait(0.5);
			Assert.True(On<tk2dButton>("bread_on"));
			// The x must match exactly: the piece's move has ended on its target rather than
			// midway.
			Assert.Equal(3.764f, Local("piece_1").x);
			Tap("bread_on", "bread_On", 4);
			Tap("bread_off", "bread_Off", 3);

			Assert.Equal(new[] { "chicken_masala_scene", "LoadingScene", "chicken_making_scene" }, Scenes());
		}

		[Fact]
		public void Grilling_CountsDownFromTwentyThenGoesOnToToppings()
		{
			Player.Load("chicken_making_scene");
			Player.Set("chicken_making_scene", "chicken_making_scene.textArea", "timer");
			Player.Add("grilled", "grilled_collider");
			Player.Add("piece_1", "Drag");
			Player.Add("piece_2", "Drag");
			Player.Wait(7);
			Player.Drop("piece_1", "grilled");
			Player.Wait(3);
			Player.Drop("piece_2", "grilled");
			Player.Wait(2);
			Tap("on_btn", "grill_on", 5);

			// The count goes down by the seconds gone, and the bell rings as it ends.
			Assert.InRange(Countdown(), 14.9f, 15.1f);
			Player.Wait(37);
			// Assert.Equal with precision 1 rounds both sides to one decimal place, so the bell
			// must ring about 20 s after the fire sound starts.
			Assert.Equal(20, At("sound bell on") - At("sound fire_s on"), 1);
			Assert.Equal(new[] { "chicken_making_scene", "LoadingScene", "pizza_topping_scene" }, Scenes());
		}

		[Fact]
		public void Toppings_GoOnInTurnThenThePizzaGoesIntoTheOven()
		{
			Player.Load("pizza_topping_scene");
			Player.Wait(8);
			foreach (var sauce in new[] { "ketchup", "mustard", "bbq" })
			{
				Tap(sauce + "_on", sauce + "_On", 6);
				Tap(sauce + "_off", sauce + "_Off", 5);
			}
			Tap("onion_handle", "onion_On", 12);
			Tap("tomato_handle", "tomato_On", 11);
			Tap("capsicum_handle", "capsicum_On", 9);
			Tap("olive_on", "olive_On", 8);
			Tap("olive_off", "olive_Off", 4);
			Tap("chicken_handle", "chicken_On", 16);
			Player.Add("ovan_plate", "oven_plate_collider");
			Player.Add("pizza", "Drag");
			Player.Drop("pizza", "ovan_plate");
			Player.Wait(3);

			Assert.True(Saw("banner TOP_RIGHT"));
			Assert.True(Saw("particles sp8 on"));
			Assert.Equal(new[] { "pizza_topping_scene", "LoadingScene", "pizza_baking_scene" }, Scenes());
		}

		[Fact]
		public void Baking_CountsDownFromTwentyThenGoesOnToDelivery()
		{
			Player.Load("pizza_baking_scene");
			Player.Set("pizza_baking_scene", "pizza_baking_scene.textArea", "timer");
			Player.Wait(5);
			Tap("oven_btn", "oven_start", 5);

			Assert.InRange(Countdown(), 16f, 18f);
			Player.Wait(35);
			Assert.True(Saw("banner BannerTop"));
			Assert.Equal(new[] { "pizza_baking_scene", "LoadingScene", "delivering_to_home" }, Scenes());
		}

		[Fact]
		public void Delivery_DrivesHomeThenBackToTheMenu()
		{
			Player.Load("delivering_to_home");
			Player.Wait(5);
			Tap("sterring", "bus_drive", 16);

			Assert.True(At("sound horn_s on") < At("sound horn_s off"));
			Assert.Equal(new[] { "delivering_to_home", "LoadingScene", "main_scene" }, Scenes());
		}

		[Fact]
		public void SceneHelpers_ChangeTheNamedObject()
		{
			Player.Load("main_scene");
			// GameObject.Find makes "a" and "b" as blank objects, so these helpers act on objects
			// that the scene never declared.
			Config.animation_bool("a", false);
			Config.box_collider_bool("a", false);
			Config.btn_bool("a", false);
			Config.sprite_renderer_bool("a", false);
			Config.add_drag("a");
			Assert.NotNull(GameObject.Find("a").GetComponent<Drag>());
			Config._destroy_drag("a");
			var sprite = new Sprite();
			Config._change_sprite("a", sprite);
			Config._change_layer("a", 7);
			Config._set_position("b", 1, 2);
			Config.change_parent("a", "b");

			var a = GameObject.Find("a");
			Assert.False(On<Animator>("a") || On<BoxCollider>("a") || On<tk2dButton>("a") || On<SpriteRenderer>("a"));
			Assert.Null(a.GetComponent<Drag>());
			Assert.Same(sprite, a.GetComponent<SpriteRenderer>().sprite);
			Assert.Equal(7, a.GetComponent<SpriteRenderer>().sortingOrder);
			Assert.Equal("b", a.transform.parent.name);
			// Setting the parent keeps the world position. "a" stays at (0, 0, 0) in the world
			// after moving under "b", and only its local position changes.
			Assert.Equal(new Vector3(0, 0, 0), a.transform.position);

			Config.move_obj("a", 3, 4, 1);
			Config.scale_obj("a", 2, 3, 1);
			Config.z_rotate_local("a", 90, 1);
			Config.move_obj_loop("loop", 2, 0, 1);
			Config.z_rotate_local_pingpong("swing", 90, 1);
			// 1.5 s is 90 frames. The tweens without a loop type end exactly on their targets.
			Player.Wait(1.5);

			Assert.Equal(new Vector3(3, 4, 0), Local("a"));
			Assert.Equal(new Vector3(2, 3, 1), a.transform.localScale);
			Assert.Equal(90, a.transform.localEulerAngles.z);
			// After 90 frames of a one-second tween, done is 1.5, cycle is 1 and part is 0.5. A
			// looping move from 0 towards 2 therefore stands at 2 × 0.5 = 1.
			Assert.Equal(1, Local("loop").x, 3);
			// For pingpong, odd cycle 1 turns part 0.5 into 1 − 0.5 = 0.5, so the angle is 90 ×
			// 0.5 = 45 on its way back.
			Assert.Equal(45, GameObject.Find("swing").transform.localEulerAngles.z, 3);
		}

		/// <summary>
		/// Reads the countdown text that the scene script writes into the text mesh on "timer",
		/// once Set has pointed textArea at it. It parses with the current culture.
		/// </summary>
		static float Countdown() => float.Parse(GameObject.Find("timer").GetComponent<tk2dTextMesh>().text, CultureInfo.CurrentCulture);
	}
}
