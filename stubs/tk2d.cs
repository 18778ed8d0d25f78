// Stand-in for the 2D Toolkit sprite classes, which are not on these machines: a sprite keeps its colour,
// sorting order and sprite name for the renderer's lines, and a button sends its message when clicked.
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	public Color color = new Color(1, 1, 1, 1);
	public int SortingOrder;
	internal string spriteName;

	public void SetSprite(string name)
	{
		spriteName = name;
	}
}

[RequireComponent(typeof(BoxCollider))]
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName;

	void OnMouseUp()
	{
		if (enabled)
			targetObject.SendMessage(messageName);
	}
}

public class tk2dSpriteCollectionData : MonoBehaviour { }
