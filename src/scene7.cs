/*
 * Runs the same placing pattern with six draggable items: two bottles and four pieces named b1 to
 * b4. Each public step jumps its item to the local point (-0.67, -1.48). The step2 callback then
 * springs the item to a world-space spot over 1.5 seconds and adds one to GameManager.Instance.c2.
 * Update waits for c2 to reach 6, one count per item, before bringing in the next arrow a second
 * later. Start also sets six dress flags on GameManager.Instance, and next plays the click and
 * leads to scene8.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class scene7 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		GameObject.Find("pbottle").AddComponent<Drag>();
		GameObject.Find("gbottle").AddComponent<Drag>();
		GameObject.Find("b1").AddComponent<Drag>();
		GameObject.Find("b2").AddComponent<Drag>();
		GameObject.Find("b3").AddComponent<Drag>();
		GameObject.Find("b4").AddComponent<Drag>();
		GameManager.Instance.dress7=true;
		GameManager.Instance.dress8=true;
		GameManager.Instance.dress9=true;
		GameManager.Instance.dress10=true;
		GameManager.Instance.dress11=true;
		GameManager.Instance.dress12=true;
	}
	void Update () {
		// Setting c2 to 19 as soon as it equals 6 keeps Update from scheduling nextButton again on
		// later frames. Nothing checks which item finished, so one item placed twice also adds two
		// to the count.
		if(GameManager.Instance.c2==6){
			print("11");
			GameManager.Instance.c2=19;
			// The one-second Invoke starts while the last item is still in its 1.5-second spring.
			Invoke ("nextButton",1);
			
		}
	}
	public void PbottleStep() {
		// The near-instant jump puts every item at the same point before its own callback moves it
		// on, so each item starts its final spring from one place.
		iTween.MoveTo(GameObject.Find("pbottle"), iTween.Hash("x",-0.67,"y",-1.48, "time", 0.01, "easetype", iTween.EaseType.linear, "islocal",true, "oncomplete", "PbottleStep2", "oncompleteTarget", this.gameObject));
		
	}
	void PbottleStep2()  {
		iTween.MoveTo(GameObject.Find("pbottle"), iTween.Hash("x",-0.67,"y",-2.3, "time", 1.5, "easetype", iTween.EaseType.spring));
		GameManager.Instance.c2++;
	}
	public void GbottleStep() {
		iTween.MoveTo(GameObject.Find("gbottle"), iTween.Hash("x",-0.67,"y",-1.48, "time", 0.01, "easetype", iTween.EaseType.linear, "islocal",true, "oncomplete", "GbottleStep2", "oncompleteTarget", this.gameObject));
		
	}
	void GbottleStep2()  {
		// gbottle, b1 and b2 all spring to the same spot (-0.21, -2.13), so they end up stacked
		// there.
		iTween.MoveTo(GameObject.Find("gbottle"), iTween.Hash("x",-0.21,"y",-2.13, "time", 1.5, "easetype", iTween.EaseType.spring));
		GameManager.Instance.c2++;
	}
	public void B1Step() {
		iTween.MoveTo(GameObject.Find("b1"), iTween.Hash("x",-0.67,"y",-1.48, "time", 0.01, "easetype", iTween.EaseType.linear, "islocal",true, "oncomplete", "B1Step2", "oncompleteTarget", this.gameObject));
		
	}
	void B1Step2()  {
		iTween.MoveTo(GameObject.Find("b1"), iTween.Hash("x",-0.21,"y",-2.13, "time", 1.5, "easetype", iTween.EaseType.spring));
		GameManager.Instance.c2++;
	}
	public void B2Step() {
		iTween.MoveTo(GameObject.Find("b2"), iTween.Hash("x",-0.67,"y",-1.48, "time", 0.01, "easetype", iTween.EaseType.linear, "islocal",true, "oncomplete", "B2Step2", "oncompleteTarget", this.gameObject));
		
	}
	void B2Step2()  {
		iTween.MoveTo(GameObject.Find("b2"), iTween.Hash("x",-0.21,"y",-2.13, "time", 1.5, "easetype", iTween.EaseType.spring));
		GameManager.Instance.c2++;
	}
	public void B3Step() {
		iTween.MoveTo(GameObject.Find("b3"), iTween.Hash("x",-0.67,"y",-1.48, "time", 0.01, "easetype", iTween.EaseType.linear, "islocal",true, "oncomplete", "B3Step2", "oncompleteTarget", this.gameObject));
		
	}
	void B3Step2()  {
		// b3 ends at x -1.11 and b4 at -0.48, which sets them apart from the stacked three and
		// from pbottle at -0.67.
		iTween.MoveTo(GameObject.Find("b3"), iTween.Hash("x",-1.11,"y",-2.13, "time", 1.5, "easetype", iTween.EaseType.spring));
		GameManager.Instance.c2++;
	}
	public void B4Step() {
		iTween.MoveTo(GameObject.Find("b4"), iTween.Hash("x",-0.67,"y",-1.48, "time", 0.01, "easetype", iTween.EaseType.linear, "islocal",true, "oncomplete", "B4Step2", "oncompleteTarget", this.gameObject));
		
	}
	void B4Step2()  {
		iTween.MoveTo(GameObject.Find("b4"), iTween.Hash("x",-0.48,"y",-2.29, "time", 1.5, "easetype", iTween.EaseType.spring));
		GameManager.Instance.c2++;
	}
	IEnumerator celebrate(){
		GameObject.Find("part").GetComponent<ParticleSystem>().Play();
		GameObject.Find("psound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("part").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("psound").GetComponent<AudioSource>().Stop();
	}
	void nextButton(){
		iTween.MoveTo(GameObject.Find("next"),iTween.Hash("x", 3.8, "y", -2.32,"time" , 0.5,"easetype",iTween.EaseType.easeOutBounce, "islocal",true, "oncomplete", "effect1","oncompleteTarget", this.gameObject));
	}
	void effect1(){
		// The punch shakes the arrow by the given amounts over 1.1 seconds and then returns it to
		// the spot nextButton moved it to.
		iTween.PunchPosition(GameObject.Find("next"), iTween.Hash("x",3.19,"y",-2.32, "time", 1.1, "easetype", iTween.EaseType.linear));
		GameObject.Find("next").AddComponent<RightArrowEffect>();
		StartCoroutine(celebrate());
	}
	void next() {
		Invoke ("loadNextScene", 0.4f);
		GameObject.Find("click").GetComponent<AudioSource>().Play();
	}
	void loadNextScene(){
		// loadNextScene runs 0.4 seconds after next, so the click sound can start before scene8 loads.
		Application.LoadLevel("scene8");
	}
}
