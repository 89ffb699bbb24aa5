/*
 * Gives scenes one-line static helpers that find an object by name with GameObject.Find, then
 * toggle a component, set a sprite property, or start an iTween move, scale or rotation. Every
 * helper except move_gameObject needs the name to match an active object, and those that read a
 * component need it to be present. The move helpers pass "islocal", so their coordinates are
 * relative to the object's parent.
 */
using UnityEngine;

namespace torvatro{public class Config : MonoBehaviour {

	public static void animation_bool(string ob,bool flag)
	{
		GameObject.Find (ob).GetComponent<Animator> ().enabled = flag;
	}
	public static void box_collider_bool(string ob,bool flag)
	{
		GameObject.Find (ob).GetComponent<BoxCollider> ().enabled = flag;
	}
	public static void btn_bool(string ob,bool flag)
	{
		GameObject.Find (ob).GetComponent<tk2dButton>().enabled = flag;
	}
	public static void move_obj(string ob,float x,float y,float time)
	{
		iTween.MoveTo (GameObject.Find (ob), iTween.Hash ("x", x, "y", y,"easeType", iTween.EaseType.linear, "time", time, "islocal", true));
	}
	public static void move_obj_loop(string ob,float x,float y,float time)
	{
		// looptype "loop" jumps the object back to its start and repeats the move with no end.
		iTween.MoveTo (GameObject.Find (ob), iTween.Hash ("x", x, "y", y,"easeType", iTween.EaseType.linear, "time", time, "islocal", true,"looptype","loop"));
	}
	public static void move_obj_y(string ob,float y,float time)
	{
		// Only y is in the hash, so x keeps its current value; move_obj_x does the same for x
		// alone.
		iTween.MoveTo (GameObject.Find (ob), iTween.Hash ("y", y,"easeType", iTween.EaseType.linear, "time", time, "islocal", true));
	}
	public static void move_obj_x(string ob,float x,float time)
	{
		iTween.MoveTo (GameObject.Find (ob), iTween.Hash ("x", x,"easeType", iTween.EaseType.linear, "time", time, "islocal", true));
	}
	public static void move_gameObject(GameObject ob,float x,float y,float time)
	{
		iTween.MoveTo (ob, iTween.Hash ("x", x, "y", y,"easeType", iTween.EaseType.linear, "time", time, "islocal", true));
	}
	public static void scale_obj_y(string ob,float y,float time)
	{
		iTween.ScaleTo(GameObject.Find(ob),iTween.Hash("y",y,"easeType", iTween.EaseType.linear, "time",time));

	}
	public static void scale_obj(string ob,float x,float y,float time)
	{
		iTween.ScaleTo(GameObject.Find(ob),iTween.Hash("x",x,"y",y,"easeType", iTween.EaseType.linear, "time",time));

	}
	public static void scale_obj_loop(string ob,float x,float y,float time)
	{
		iTween.ScaleTo(GameObject.Find(ob),iTween.Hash("x",x,"y",y,"easeType", iTween.EaseType.linear, "time",time,"looptype","loop"));

	}
	public static void change_parent(string ob,string parent)
	{
		GameObject.Find (ob).transform.parent = GameObject.Find (parent).transform;
	}

	/// <summary>
	/// Without islocal this turns to a world z angle; z_rotate_local below uses the parent's frame
	/// instead.
	/// </summary>
	public static void z_rotate(string ob,float rotate_z,float time)
	{
		iTween.RotateTo(GameObject.Find(ob), iTween.Hash("z", rotate_z ,"easeType", iTween.EaseType.linear, "time",time));
	}
	public static void sprite_renderer_bool(string ob,bool flag)
	{
		GameObject.Find(ob).GetComponent<SpriteRenderer> ().enabled = flag;
	}
	/// <summary>
	/// 1 plays, 0 stops, and any other value does nothing.
	/// </summary>
	public static void action_particle(string ob,int i)
	{
		if (i == 1) {
			GameObject.Find (ob).GetComponent<ParticleSystem> ().Play ();
		}
		if (i == 0) {
			GameObject.Find (ob).GetComponent<ParticleSystem> ().Stop ();
		}
	}
	/// <summary>
	/// Unlike action_particle, any value but 1 stops the source, so 0 and 2 both stop it.
	/// </summary>
	public static void play_sound(string ob,int i)
	{
		if (i == 1) {
			GameObject.Find (ob).GetComponent<AudioSource> ().Play ();
		} else {
			GameObject.Find (ob).GetComponent<AudioSource> ().Stop ();
		}
	}

	public static void add_drag(string ob)
	{
		GameObject.Find (ob).AddComponent<Drag> ();
	}
	public static void _destroy_drag(string ob)
	{
		// Destroy removes the component at the end of the current frame, not at once.
		Destroy(GameObject.Find (ob).GetComponent<Drag> ());
	}
	public static void _set_position(string ob,float x,float y)
	{
		// The Vector2 converts to a Vector3 with z 0, so this also resets the object's local z.
		GameObject.Find (ob).transform.localPosition = new Vector2 (x, y);
	}
	public static void _change_sprite(string ob,Sprite sp)
	{
		GameObject.Find (ob).GetComponent<SpriteRenderer> ().sprite=sp;
	}
	public static void z_rotate_local(string ob,float rotate_z,float time)
	{
		iTween.RotateTo(GameObject.Find(ob), iTween.Hash("z", rotate_z ,"easeType", iTween.EaseType.linear, "time",time,"islocal",true));
	}
	public static void z_rotate_local_pingpong(string ob,float rotate_z,float time)
	{
		// pingpong swings between the start angle and rotate_z and back, repeating.
		iTween.RotateTo(GameObject.Find(ob), iTween.Hash("z", rotate_z ,"easeType", iTween.EaseType.linear, "time",time,"islocal",true,"looptype","pingpong"));
	}
	public static void _change_layer(string ob,int order)
	{
		GameObject.Find (ob).GetComponent<SpriteRenderer> ().sortingOrder = order;
	}
}}
