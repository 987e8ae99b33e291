// Replacement for 2D Toolkit (tk2d), a paid Unity plug-in, written from its callers. The art is not
// here: each sprite name asked for is a blank placeholder with an id of its own.
using System.Collections.Generic;
using UnityEngine;

[RequireComponent (typeof(Renderer))]
public class tk2dSprite : MonoBehaviour
{
	public Color color = new Color (1, 1, 1, 1);
	public Vector3 scale = new Vector3 (1, 1, 1);
	// The name of the sprite it shows.
	public string spriteName = "";

	public int SortingOrder {
		get { return GetComponent<Renderer> ().sortingOrder; }
		set { GetComponent<Renderer> ().sortingOrder = value; }
	}

	public tk2dSpriteCollectionData Collection { get { return tk2dSpriteCollectionData.placeholders; } }

	public void SetSprite (int spriteId)
	{
		// Only the name changes in this stub, while tk2d's SetSprite also changes the sprite
		// drawn.
		spriteName = Collection.names [spriteId];
	}
}

public class tk2dSpriteCollectionData
{
	internal static tk2dSpriteCollectionData placeholders = new tk2dSpriteCollectionData ();
	internal List<string> names = new List<string> ();

	public int GetSpriteIdByName (string name)
	{
		if (!names.Contains (name))
			names.Add (name);
		return names.IndexOf (name);
	}
}

// A click on its object sends its message to its target while it is enabled.
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName;

	void OnMouseDown ()
	{
		targetObject.SendMessage (messageName);
	}
}

public class tk2dSpriteAnimator : MonoBehaviour
{
	public bool Playing { get; private set; }

	public void Play ()
	{
		Playing = true;
	}

	public void Stop ()
	{
		Playing = false;
	}
}

public class tk2dTextMesh : MonoBehaviour
{
	public string text = "";
}
