/*
 * Repeats the placing pattern for a cloth, a second cloth and shoes. Each public step jumps its
 * item to the local point (2.71, -1.64), and its step2 callback springs the item to its own spot
 * and adds one to GameManager.Instance.c1. When Update sees c1 at 3, it schedules the next arrow,
 * which bounces in, punches, gains the arrow effect and starts a two-second celebration. next
 * plays the click and loads scene7 after 0.4 seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class scene6 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		GameObject.Find("cloth").AddComponent<Drag>(); 		// Dragging
		GameObject.Find("cloth1").AddComponent<Drag>(); 		// Dragging
		GameObject.Find("shoes").AddComponent<Drag>();
		GameManager.Instance.dress4=true;
		GameManager.Instance.dress5=true;
		GameManager.Instance.dress6=true;
	}
	void Update () {
		// Replacing 3 with 19 stops the match on the next frame, so the arrow is scheduled once. A
		// step that finishes twice still counts twice, because c1 does not record which item
		// arrived.
		if(GameManager.Instance.c1==3){
			print("11");
			GameManager.Instance.c1=19;
			Invoke ("nextButton",1);
			
		}
	}
	public void ShoesStep() {
		// The shoes only move, while the two cloths are also turned to z 86 and halved in scale.
		iTween.MoveTo(GameObject.Find("shoes"), iTween.Hash("x",2.71,"y",-1.64, "time", 0.01, "easetype", iTween.EaseType.linear, "islocal",true, "oncomplete", "ShoesStep2", "oncompleteTarget", this.gameObject));
	
	}
	void ShoesStep2()  {
		// The target is in world space because islocal is absent. The final x positions 2.5, 3.74
		// and 3.38 keep the three items apart.
		iTween.MoveTo(GameObject.Find("shoes"), iTween.Hash("x",2.5,"y",-2.4, "time", 1.5, "easetype", iTween.EaseType.spring));
		GameManager.Instance.c1++;
	}
	public void ClothStep() {
		iTween.MoveTo(GameObject.Find("cloth"), iTween.Hash("x",2.71,"y",-1.64, "time", 0.01, "easetype", iTween.EaseType.linear, "islocal",true, "oncomplete", "ClothStep2", "oncompleteTarget", this.gameObject));
		iTween.RotateTo(GameObject.Find("cloth"), iTween.Hash("z",86, "y",8,"time", 0.2, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(GameObject.Find("cloth"), iTween.Hash("x",0.5,"y",0.5, "time", 0.01, "easetype", iTween.EaseType.linear));
	}
	void ClothStep2()  {
		iTween.MoveTo(GameObject.Find("cloth"), iTween.Hash("x",3.74,"y",-2.4, "time", 1.5, "easetype", iTween.EaseType.spring));
		GameManager.Instance.c1++;
	}
	public void Cloth1Step() {
		iTween.MoveTo(GameObject.Find("cloth1"), iTween.Hash("x",2.71,"y",-1.64, "time", 0.01, "easetype", iTween.EaseType.linear, "islocal",true, "oncomplete", "Cloth1Step2", "oncompleteTarget", this.gameObject));
		iTween.RotateTo(GameObject.Find("cloth1"), iTween.Hash("z",86,"y", 8,"time", 0.2, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(GameObject.Find("cloth1"), iTween.Hash("x",0.5,"y",0.5, "time", 0.01, "easetype", iTween.EaseType.linear));
	}
	void Cloth1Step2()  {
		iTween.MoveTo(GameObject.Find("cloth1"), iTween.Hash("x",3.38,"y",-2.4, "time", 1.5, "easetype", iTween.EaseType.spring));
		GameManager.Instance.c1++;
	}
	IEnumerator celebrate(){
		GameObject.Find("part").GetComponent<ParticleSystem>().Play();
		GameObject.Find("psound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("part").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("psound").GetComponent<AudioSource>().Stop();
	}
	void nextButton(){
		iTween.MoveTo(GameObject.Find("next"),iTween.Hash("x", -0.85, "y", -2.6,"time" , 0.5,"easetype",iTween.EaseType.easeOutBounce, "islocal",true, "oncomplete", "effect1","oncompleteTarget", this.gameObject));
	}
	void effect1(){
		// The punch shakes the arrow by the given amounts over 1.1 seconds and then settles it
		// back at the spot nextButton moved it to.
		iTween.PunchPosition(GameObject.Find("next"), iTween.Hash("x",-1.24,"y",-1.83, "time", 1.1, "easetype", iTween.EaseType.linear));
		GameObject.Find("next").AddComponent<RightArrowEffect>();
		StartCoroutine(celebrate());
	}
	void next() {
		Invoke ("loadNextScene", 0.4f);
		GameObject.Find("click").GetComponent<AudioSource>().Play();
	}
	void loadNextScene(){
		Application.LoadLevel("scene7");
	}
}
