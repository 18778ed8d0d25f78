using UnityEngine;
using System.Collections;

/// <summary>
/// Pulses the item's scale while it waits to be picked up; Drag pauses this tween while the item is held.
/// </summary>
public class ScaleBtnEffect : MonoBehaviour {
	void Start () {
		iTween.ScaleTo(gameObject, iTween.Hash("x", transform.localScale.x * 1.1f, "y", transform.localScale.y * 1.1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
}
