using UnityEngine;
using System.Collections;

/// <summary>
/// Nudges the button right and back, over and over, to draw the eye to it.
/// </summary>
public class RightArrowEffect : MonoBehaviour {
	void Start () {
		iTween.MoveTo(gameObject, iTween.Hash("x", transform.localPosition.x + 0.2f, "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true, "looptype", iTween.LoopType.pingPong));
	}
}
