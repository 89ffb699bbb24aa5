using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is one game at a time, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FarmGame.Tests
{
	/// <summary>
	/// Reads back what a played job printed and what its objects hold.
	/// </summary>
	static class Game
	{
		/// <summary>
		/// The game time of the first printed EVENT; the test fails where there is none.
		/// </summary>
		public static double At(string evt)
		{
			var line = Player.Lines.FirstOrDefault(l => l.EndsWith("] " + evt));
			Assert.True(line != null, "not printed: " + evt);
			return double.Parse(line.Substring(1, line.IndexOf(']') - 1), CultureInfo.InvariantCulture);
		}

		public static bool Saw(string evt) => Player.Lines.Any(l => l.EndsWith("] " + evt));

		public static string[] Scenes() => Player.Lines.Where(l => l.Contains("] scene ")).Select(l => l.Substring(l.IndexOf("] scene ") + 8)).ToArray();

		public static bool On<T>(string obj) where T : Behaviour => GameObject.Find(obj).GetComponent<T>().enabled;

		public static Vector3 Local(string obj) => GameObject.Find(obj).transform.localPosition;

		public static void Tap(string obj, string message, double wait)
		{
			Player.Tap(obj, message);
			Player.Wait(wait);
		}
	}
}
