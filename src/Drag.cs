using UnityEngine;

/// <summary>
/// Lets the player drag its object: the object follows the pointer and keeps its own z.
/// </summary>
public class Drag : MonoBehaviour {

	void OnMouseDrag () {
		Vector3 point = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		transform.position = new Vector3 (point.x, point.y, transform.position.z);
	}
}
