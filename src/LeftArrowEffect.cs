using UnityEngine;
using System.Collections;

/// <summary>
/// Nudges the object left and back, over and over.
/// </summary>
public class LeftArrowEffect : MonoBehaviour {
	void Start () {
		iTween.MoveTo(gameObject, iTween.Hash("x", transform.localPosition.x - 0.2f, "time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true, "looptype", iTween.LoopType.pingPong));
	}
}
