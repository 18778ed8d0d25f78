/*
 * Handles three draggable items. When an item's public step method is called, it jumps to a shared
 * point, turns and shrinks, then springs to a final spot of its own. Each finishing step adds one
 * to GameManager.Instance.c. Update waits for that count to reach 3, then brings in the next
 * arrow, shows a Unity ad and celebrates. Start also sets three dress flags on
 * GameManager.Instance, and next loads scene6 after 0.4 seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class scene5 : MonoBehaviour { 
	// Use this for initialization
	void Start () {
		GameObject.Find("yellow").AddComponent<Drag>(); 		// Dragging
		GameObject.Find("green").AddComponent<Drag>(); 		// Dragging
		GameObject.Find("brown").AddComponent<Drag>(); 		// Dragging
		GameManager.Instance.dress1=true;
		GameManager.Instance.dress2=true;
		GameManager.Instance.dress3=true;
	}
	void Update () {
		// Setting c to 19 right after the match keeps this check from firing again on later frames
		// while c is not reset, so nextButton is scheduled only once.
		if(GameManager.Instance.c==3){
			print("11");
			GameManager.Instance.c=19;
			Invoke ("nextButton",1);

		}
	}
	public void YellowStep() {
		// The 0.01-second move is a near-instant jump to the local point (-1.89, -1.6). Its
		// callback, yellowstep2, then springs the item to its own spot over 1.7 seconds while the
		// 0.2-second turn to z 90 is still running.
		iTween.MoveTo(GameObject.Find("yellow"), iTween.Hash("x",-1.89,"y",-1.6, "time", 0.01, "easetype", iTween.EaseType.linear, "islocal",true, "oncomplete", "yellowstep2", "oncompleteTarget", this.gameObject));
		iTween.RotateTo(GameObject.Find("yellow"), iTween.Hash("z",90,"y", 8, "time", 0.2, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(GameObject.Find("yellow"), iTween.Hash("x",0.5,"y",0.5, "time", 0.01, "easetype", iTween.EaseType.linear, "islocal",true, "oncomplete", "", "oncompleteTarget", this.gameObject));
	}
	void yellowstep2() {
		// This move has no islocal, so the target is in world space, unlike the local jump before
		// it.
		iTween.MoveTo(GameObject.Find("yellow"), iTween.Hash("x",-1.05,"y",-2.47, "time", 1.7, "easetype", iTween.EaseType.spring));
		// Nothing records which item finished, so a step method called twice for one item counts
		// twice toward the 3.
		GameManager.Instance.c++;
	}
	public void GreenStep() {
		iTween.MoveTo(GameObject.Find("green"), iTween.Hash("x",-1.89,"y",-1.6, "time", 0.01, "easetype", iTween.EaseType.linear, "islocal",true, "oncomplete", "greenstep2", "oncompleteTarget", this.gameObject));
		iTween.RotateTo(GameObject.Find("green"), iTween.Hash("z",90, "y",8,"time", 0.2, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(GameObject.Find("green"), iTween.Hash("x",0.5,"y",0.5, "time", 0.01, "easetype", iTween.EaseType.linear, "islocal",true, "oncomplete", "", "oncompleteTarget", this.gameObject));
	}
	void greenstep2() {
		iTween.MoveTo(GameObject.Find("green"), iTween.Hash("x",-1.3,"y",-2.47, "time", 1.7, "easetype", iTween.EaseType.spring));
		GameManager.Instance.c++;
	}
	public void BrownStep() {
		iTween.MoveTo(GameObject.Find("brown"), iTween.Hash("x",-1.89,"y",-1.6, "time", 0.01, "easetype", iTween.EaseType.linear, "islocal",true, "oncomplete", "brownstep2", "oncompleteTarget", this.gameObject));
		iTween.RotateTo(GameObject.Find("brown"), iTween.Hash("z",90,"y", 8, "time", 0.2, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(GameObject.Find("brown"), iTween.Hash("x",0.5,"y",0.5, "time", 0.01, "easetype", iTween.EaseType.linear, "islocal",true, "oncomplete", "", "oncompleteTarget", this.gameObject));
	}
	void brownstep2() {
		iTween.MoveTo(GameObject.Find("brown"), iTween.Hash("x",-1.5,"y",-2.4, "time", 1.7, "easetype", iTween.EaseType.spring));
		GameManager.Instance.c++;
	}
	IEnumerator celebrate(){
		GameObject.Find("part").GetComponent<ParticleSystem>().Play();
		GameObject.Find("psound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("part").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("psound").GetComponent<AudioSource>().Stop();
	}
	void nextButton(){
		iTween.MoveTo(GameObject.Find("next"),iTween.Hash("x", 3.6, "y", -1.8,"time" , 1,"easetype",iTween.EaseType.spring, "islocal",true, "oncomplete", "effect1","oncompleteTarget", this.gameObject));
		TsAdsManager.ShowUnityAd ();
	
	}
	void effect1(){
		GameObject.Find("next").AddComponent<RightArrowEffect>();
		StartCoroutine(celebrate());
	}
	void next() {
		Invoke ("loadNextScene", 0.4f);
		GameObject.Find("click").GetComponent<AudioSource>().Play();
	}
	void loadNextScene(){
		Application.LoadLevel("scene6");
	}
}
