using UnityEngine;
using System.Collections;

/// <summary>
/// Lets the cut breakfast be dragged into the lunch box (nechy). Dropped near the box, the breakfast
/// shows inside it (breakfasta) and scene3 shuts the lid; dropped elsewhere, it goes back.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class distance_formula2 : MonoBehaviour {
	// How close to the box's centre a drop must be, in world units.
	const float reach = 1f;
	private Vector3 pos;
	private Vector3 offset;

	void Start () {
		pos = transform.position;
	}
	void OnMouseDown () {
		offset = transform.position - Camera.main.ScreenToWorldPoint(Input.mousePosition);
	}
	void OnMouseDrag () {
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition) + offset;
		transform.position = new Vector3(curPosition.x, curPosition.y, 0);
	}
	void OnMouseUp () {
		Vector3 box = GameObject.Find("nechy").transform.position;
		float dx = transform.position.x - box.x;
		float dy = transform.position.y - box.y;
		if (Mathf.Sqrt(dx * dx + dy * dy) < reach) {
			GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
			GameObject.Find("breakfasta").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
			// Without its collider the breakfast takes no more clicks, so the box closes only once.
			Destroy(GetComponent<BoxCollider>());
			GameObject.Find("scene3").GetComponent<scene3>().Breakstep();
		}
		else {
			transform.position = pos;
		}
	}
}
