/*
 * Runs a timed sequence in which a knife slides in, cuts the breakfast sprite, and a box lid
 * closes over it, then a next arrow appears with a celebration. The steps are chained by iTween
 * oncomplete callbacks and Invoke delays, which reach their methods only by name. knifeStep and
 * Breakstep are the public entry points that start the cut and the closing. next saves progress
 * and returns to scene2.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class scene3 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		TsAdsManager.InitializeAdmobInterstitial ();
		// The oncomplete callback is looked up by method name on this object, so renaming
		// knifeDrag breaks the chain without a compile error.
		iTween.MoveTo(GameObject.Find("knife"),iTween.Hash("x", 0.85, "y", -1.34, "time" , 1.5,"easetype",iTween.EaseType.spring, "islocal",true,"oncomplete","knifeDrag", "oncompleteTarget", this.gameObject));
	}
	void knifeDrag(){
		GameObject.Find("knife").AddComponent<ScaleBtnEffect>();         // Effect
		GameObject.Find("knife").AddComponent<Drag>(); 		// Dragging
	}
	public void knifeStep() {
		// The 0.1-second snap to the cutting spot ends in startCut, which starts the cut.
		iTween.MoveTo(GameObject.Find("knife"), iTween.Hash("x",-1.33,"y",-2.0, "time", 0.1, "easetype", iTween.EaseType.spring, "islocal",true,"oncomplete","startCut", "oncompleteTarget", this.gameObject));
		// Raising SortingOrder to 35 draws the knife above sprites with a lower order while it
		// cuts.
		GameObject.Find("knife").GetComponent<tk2dSprite>().SortingOrder = 35;
	}
	void startCut(){
		StartCoroutine (cutBreakfast ());
		// The 1.8-second delay runs past the 1.5-second cut in cutBreakfast, so the breakfast becomes
		// draggable only after its sprite has changed.
		Invoke ("breakfastDrag", 1.8f);
	
	}
	IEnumerator cutBreakfast(){
		// The ping-pong punch keeps shaking the knife through the 1.5-second wait. After the wait
		// the knife is hidden by setting its alpha to 0 rather than destroyed.
		iTween.PunchPosition(GameObject.Find("knife"), iTween.Hash("x",-1.33, "time", 0.1, "easetype", iTween.EaseType.linear, "islocal",true, "looptype", iTween.LoopType.pingPong));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("breakfast").GetComponent<tk2dSprite>().SetSprite("a5");
		GameObject.Find("knife").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
	}

	void breakfastDrag(){
		GameObject.Find("breakfast").AddComponent<ScaleBtnEffect>();         // Effect
		GameObject.Find("breakfast").AddComponent<distance_formula2>();
	}
	public void Breakstep() {
		lunchBoxClose();
	}
	void lunchBoxClose(){
		// The two-second Invoke fires before the 2.8-second rotation ends, so the front is hidden
		// and the closed sprite is shown partway through the swing.
		iTween.RotateTo(GameObject.Find("front"),iTween.Hash("x", -70, "time" , 2.8,"easetype",iTween.EaseType.linear));
		Invoke("nechyBox",2);
	}
	void nechyBox(){
		GameObject.Find("nechy").GetComponent<tk2dSprite>().SetSprite("close");
		GameObject.Find("front").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("breakfasta").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		Invoke ("nextButton",0.2f);
	}
	void Update () {
	
	}
	void nextButton(){
		iTween.MoveTo(GameObject.Find("next"),iTween.Hash("x", 3.55, "y", -1.14,"time" , 1.5,"easetype",iTween.EaseType.easeInElastic, "islocal",true, "oncomplete", "effect1","oncompleteTarget", this.gameObject));
	}
	void effect1(){
		GameObject.Find("next").AddComponent<RightArrowEffect>();
		StartCoroutine(celebrate());
	}
	IEnumerator celebrate(){
		GameObject.Find("part").GetComponent<ParticleSystem>().Play();
		GameObject.Find("psound").GetComponent<AudioSource>().Play();
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("part").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("psound").GetComponent<AudioSource>().Stop();
	}
	void next() {
		Invoke ("loadNextScene", 0.4f);
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		// Saving l3 as 2 is the value scene2 checks before it unlocks the house.
		PlayerPrefs.SetInt ("l3", 2);
	}
	void loadNextScene(){
		Application.LoadLevel("scene2");
	}
}
