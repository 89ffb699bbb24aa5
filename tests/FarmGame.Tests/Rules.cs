/*
 * Each test loads a scene through the static Player helper, acts on it with sets, taps, touches or
 * drops, and then asserts on component state or on the printed output in Player.Lines.
 */
using System.Linq;
using torvatro;
using UnityEngine;
using Xunit;
using static FarmGame.Tests.Game;

namespace FarmGame.Tests
{
	/// <summary>
	/// The rules that the jobs rest on, where a fault would not show in a job's own test.
	/// </summary>
	public class Rules
	{
		/// <summary>
		/// Loads the incubator with temp_counter at 20 and humi_counter at 9, then returns its
		/// component. Both incubator tests start from here.
		/// </summary>
		static egg_hatching Incubator()
		{
			Player.Load("egg_hatching");
			Player.Set("egg_hatching", "egg_hatching.temp_counter", "20");
			Player.Set("egg_hatching", "egg_hatching.humi_counter", "9");
			// The egg's collider starts off, so the asserts can tell whether the script has turned
			// it on.
			Player.Set("egg_1", "BoxCollider.enabled", "false");
			Player.Wait(8);
			return GameObject.Find("egg_hatching").GetComponent<egg_hatching>();
		}

		static void Taps(string obj, string message, int times)
		{
			for (var n = 0; n < times; n++)
				Player.Tap(obj, message);
		}

		[Fact]
		public void IncubatorCounters_StayBetweenZeroAndTheirTargets()
		{
			var incubator = Incubator();
			// A single decrement must leave i and j at 0.
			Player.Tap("temp-", "temp_dec");
			Player.Tap("humidity_dec", "humi_dec");
			Assert.Equal(0, incubator.i);
			Assert.Equal(0, incubator.j);

			Taps("temp+", "temp_inc", 20);
			Player.Wait(8);

			// Twenty increments stop at 18, and no error line may be logged along the way.
			Assert.Equal(18, incubator.i);
			Assert.DoesNotContain(Player.Lines, l => l.Contains("] error"));
			Assert.False(On<BoxCollider>("egg_1"));
		}

		[Fact]
		public void Eggs_UnlockWhenTheLastCounterReachesItsTarget()
		{
			Incubator();
			Taps("humidity_inc", "humi_inc", 8);
			// With 8 humidity taps and 17 temp taps the egg stays locked. The eighteenth temp tap
			// unlocks it, which is the value i stops at in the counter test.
			Taps("temp+", "temp_inc", 17);
			Player.Wait(8);
			Assert.False(On<BoxCollider>("egg_1"));

			Player.Tap("temp+", "temp_inc");
			Player.Wait(8);
			Assert.True(On<BoxCollider>("egg_1"));
		}

		[Fact]
		public void ColliderScripts_ReactOnlyOnTheirOwnObject_ToTheirOwnPieces()
		{
			var scripts = new[] {
				("digging_collider", "blade_3"), ("wheat_drag", "front_part1"), ("egg_collider", "machine"), ("bus_collider", "bus"),
				("slaughtring_collider", "cutting_mach"), ("pot_collider", "pot"), ("grilled_collider", "grilled"), ("oven_plate_collider", "ovan_plate"),
			};
			var pieces = new[] { "soil", "crop", "egg_1", "hen_4", "hen_1", "piece1", "piece_1", "pizza" };
			Player.Load("main_scene");
			Player.Set("soil", "tag", "dig");
			Player.Set("soil", "SpriteRenderer.enabled", "false");
			Player.Set("crop", "tag", "cut");
			foreach (var piece in pieces)
				Player.Add(piece, "Drag");

			foreach (var (script, owner) in scripts)
			{
				// The copy carries the same script on another object. Pieces touching the copy
				// test the own-object rule, and the stone touching the owner tests the own-pieces
				// rule.
				Player.Add(owner + "_copy", script);
				Player.Add(owner, script);
				foreach (var piece in pieces)
					Player.Touch(piece, owner + "_copy");
				Player.Touch("stone", owner);
			}

			// Nothing but the scene's load was printed: no click, no particles, no log.
			Assert.Single(Player.Lines);
			Assert.False(On<SpriteRenderer>("soil"));
			Assert.True(On<SpriteRenderer>("crop"));
			Assert.All(pieces, piece => Assert.NotNull(GameObject.Find(piece).GetComponent<Drag>()));
		}

		[Fact]
		public void SoundsAndParticles_FollowTheirSwitchValues()
		{
			Player.Load("main_scene");
			// The expected lines show that for sounds 1 is on and both 0 and 2 are off. For
			// particles, 2 prints nothing.
			Config.play_sound("bell", 1);
			Config.play_sound("bell", 0);
			Config.play_sound("bell", 2);
			Config.action_particle("hit", 1);
			Config.action_particle("hit", 0);
			Config.action_particle("hit", 2);

			// Skip(1) drops the scene-load line, and Substring(7) cuts a seven-character prefix
			// from each line.
			Assert.Equal(new[] { "sound bell on", "sound bell off", "sound bell off", "particles hit on", "particles hit off" },
				Player.Lines.Skip(1).Select(l => l.Substring(7)));
		}

		[Fact]
		public void LoadingScene_OpensTheSceneOfEachNumber()
		{
			var order = new[] {
				"main_scene", "wheat_growing_scene", "wheat_granding_scene", "wheat_flour_scene", "dough_making_scene",
				"mixing_ingredients", "plane_the_dough", "egg_hatching", "chicken_feeding_scene", "hens_catching_scene",
				"hens_travell_scene", "hens_travell_scene2", "hens_slaughtring_scene", "chicken_boiling_scene",
				"chicken_masala_scene", "chicken_making_scene", "pizza_topping_scene", "pizza_baking_scene", "delivering_to_home",
			};
			for (var n = 0; n < order.Length; n++)
			{
				// Set before loading, so index n must open order[n], from 0 for main_scene to 18
				// for delivering_to_home.
				LoadingScene.SceneNumber = n;
				Player.Load("LoadingScene");
				Player.Wait(0.1);
				Assert.Equal(order[n], Player.Scene);
			}
		}

		[Fact]
		public void Drag_PutsItsObjectAtThePointer_KeepingItsDepth()
		{
			Player.Load("main_scene");
			GameObject.Find("egg").transform.position = new Vector3(0, 0, 5);
			Config._set_position("nest", 2, 3);
			Player.Add("egg", "Drag");

			Player.Drop("egg", "nest");

			// The x and y values come from the nest, while z keeps the egg's 5.
			Assert.Equal(new Vector3(2, 3, 5), GameObject.Find("egg").transform.position);
		}
	}
}
