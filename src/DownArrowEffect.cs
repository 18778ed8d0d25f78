using UnityEngine;
using System.Collections;

/// <summary>
/// Bobs the arrow up and down over the target zone until its tweens are stopped.
/// </summary>
public class DownArrowEffect : MonoBehaviour {
	void Start () {
		iTween.MoveTo(gameObject, iTween.Hash("y", transform.localPosition.y + 0.2f, "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true, "looptype", iTween.LoopType.pingPong));
	}
}
