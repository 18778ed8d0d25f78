/*
 * Lets the player drag an iron. When clothmove is called, the iron slides off to the left, a
 * two-second celebration plays and a next arrow is brought in. next saves l2 as 1, which unlocks
 * the building in scene2, and returns there after 0.4 seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class scene4 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		GameObject.Find("iron").AddComponent<Drag>(); 		// Dragging
	}
	void Update () {
	
	}
	public void clothmove() {
		// The move has no islocal, so x -7 is a world position. nextButton runs when this
		// 0.2-second move ends.
		iTween.MoveTo(GameObject.Find("iron"), iTween.Hash("x",-7, "y",-0.6211, "time", 0.2, "easetype", iTween.EaseType.linear,"oncomplete","nextButton", "oncompleteTarget", this.gameObject));
StartCoroutine(celebrate());
	}
	IEnumerator celebrate(){
		GameObject.Find("part").GetComponent<ParticleSystem>().Play();
		GameObject.Find("psound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("part").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("psound").GetComponent<AudioSource>().Stop();
	}
	void nextButton(){
		iTween.MoveTo(GameObject.Find("next"),iTween.Hash("x", 2.93, "y", 0.94,"time" , 1,"easetype",iTween.EaseType.easeInElastic, "islocal",true, "oncomplete", "effect1","oncompleteTarget", this.gameObject));
	}
	void effect1(){
		GameObject.Find("next").AddComponent<RightArrowEffect>();
	}
	void next() {
		Invoke ("loadNextScene", 0.4f);
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		PlayerPrefs.SetInt ("l2", 1);
	}
	void loadNextScene(){
		Application.LoadLevel("scene2");
	}
	
}
