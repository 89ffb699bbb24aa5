using UnityEngine;

/// <summary>
/// The scene between two scenes: each scene sets SceneNumber to the one after it, then loads this.
/// </summary>
public class LoadingScene : MonoBehaviour {
	public static int SceneNumber;

	// The game's scenes in their order.
	string[] scenes = {
		"main_scene", "wheat_growing_scene", "wheat_granding_scene", "wheat_flour_scene", "dough_making_scene",
		"mixing_ingredients", "plane_the_dough", "egg_hatching", "chicken_feeding_scene", "hens_catching_scene",
		"hens_travell_scene", "hens_travell_scene2", "hens_slaughtring_scene", "chicken_boiling_scene",
		"chicken_masala_scene", "chicken_making_scene", "pizza_topping_scene", "pizza_baking_scene", "delivering_to_home"
	};

	void Start () {
		Application.LoadLevel (scenes [SceneNumber]);
	}
}
