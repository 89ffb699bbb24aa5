// Stands in for 2D Toolkit (tk2d): the button the player taps, the text mesh that shows the
// countdowns, and the sprite collection that src/tk2dRuntime names. Nothing is drawn.
using UnityEngine;

/// <summary>
/// The host's tap (Player.Tap) goes through it: while it is enabled, it sends its message to the
/// scene's script.
/// </summary>
public class tk2dButton : MonoBehaviour
{
}

public class tk2dTextMesh : MonoBehaviour
{
	public string text { get; set; }

	internal override string State() => base.State() + " text " + text;
}

public class tk2dSpriteCollectionData
{
}
