/*
 * Runs a scene where five items, i1 to i5, get a Drag component in Start, and Start also raises
 * shared GameManager flags. Each public itemNStep snaps its item to a local point in 0.01 s, and
 * the completion callback moves it to its resting place and bumps GameManager.Instance.c3. Update
 * polls that counter, and at 5 it starts the celebration and, after a delay, a chain of Invoke
 * calls that brings in the home, replay and rate buttons. The home and replay handlers clear the
 * shared state and saved prefs before loading another scene.
 */
using UnityEngine;
using System.Collections;

public class scene8 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	

		// GameObject.Find returns null for a missing or inactive object, so each of i1 to i5 must
		// be active here, or AddComponent is called on null and throws.
		GameObject.Find ("i1").AddComponent <Drag>();
		GameObject.Find ("i2").AddComponent <Drag>();
		GameObject.Find ("i3").AddComponent <Drag>();
		GameObject.Find ("i4").AddComponent <Drag>();
		GameObject.Find ("i5").AddComponent <Drag>();
		// k4 is left untouched here, while both reset handlers clear k1 to k6.
		GameManager.Instance.k1=true;
		GameManager.Instance.k2=true;
		GameManager.Instance.k3=true;
		GameManager.Instance.k5=true;
		GameManager.Instance.k6=true;
		


	}
	
	// Update is called once per frame
	void Update () {

		// c3 counts finished snaps, one per itemNStep2 call. Setting it to 19 makes this fire only once,
		// because increments move it further from 5 until a button resets it to 0.
		if(GameManager.Instance.c3==5){
			print ("11");
			GameManager.Instance.c3=19;
			
			// The buttons start at 2.3 s, while the celebration runs until 2.5 s (0.5 s
			// delay plus 2 s).
			Invoke ("nextButton",2.3f);
			StartCoroutine(celebrate());
		}
	}
	/// <summary>
	/// The five itemNStep and itemNStep2 pairs differ only in the object name, so a change to
	/// targets or timing has to be made in all five.
	/// </summary>
	public void item1Step(){
		// This is a near-instant jump to the slot's local position. oncompleteTarget makes iTween
		// call item1Step2 on this object rather than on i1.
		iTween.MoveTo(GameObject.Find ("i1"),iTween.Hash("x",2.87f,"y",-0.06f,"time",0.01f,"easetype",iTween.EaseType.linear,"islocal",true,"oncomplete","item1Step2","oncompleteTarget",this.gameObject));
		
		
	}
	void item1Step2(){
		iTween.MoveTo(GameObject.Find ("i1"),iTween.Hash("x",2.87f,"y",-1.22f,"time",1.5f,"easetype",iTween.EaseType.spring));
		// c3 rises when the 1.5 s tween starts, not when it ends, and an item that snaps twice
		// counts twice, so 5 can be reached with fewer than five items placed.
		GameManager.Instance.c3++;
	}
	public void item2Step(){
		iTween.MoveTo(GameObject.Find ("i2"),iTween.Hash("x",2.87f,"y",-0.06f,"time",0.01f,"easetype",iTween.EaseType.linear,"islocal",true,"oncomplete","item2Step2","oncompleteTarget",this.gameObject));

	}
	void item2Step2(){
		iTween.MoveTo(GameObject.Find ("i2"),iTween.Hash("x",2.87f,"y",-1.22f,"time",1.5f,"easetype",iTween.EaseType.spring));
		GameManager.Instance.c3++;
	}
	public void item3Step(){
		iTween.MoveTo(GameObject.Find ("i3"),iTween.Hash("x",2.87f,"y",-0.06f,"time",0.01f,"easetype",iTween.EaseType.linear,"islocal",true,"oncomplete","item3Step2","oncompleteTarget",this.gameObject));

	}
	void item3Step2(){
		iTween.MoveTo(GameObject.Find ("i3"),iTween.Hash("x",2.87f,"y",-1.22f,"time",1.5f,"easetype",iTween.EaseType.spring));
		GameManager.Instance.c3++;
	}
	public void item4Step(){
		iTween.MoveTo(GameObject.Find ("i4"),iTween.Hash("x",2.87f,"y",-0.06f,"time",0.01f,"easetype",iTween.EaseType.linear,"islocal",true,"oncomplete","item4Step2","oncompleteTarget",this.gameObject));

	}
	void item4Step2(){
		iTween.MoveTo(GameObject.Find ("i4"),iTween.Hash("x",2.87f,"y",-1.22f,"time",1.5f,"easetype",iTween.EaseType.spring));
		GameManager.Instance.c3++;
	}
	public void item5Step(){
		iTween.MoveTo(GameObject.Find ("i5"),iTween.Hash("x",2.87f,"y",-0.06f,"time",0.01f,"easetype",iTween.EaseType.linear,"islocal",true,"oncomplete","item5Step2","oncompleteTarget",this.gameObject));

	}
	void item5Step2(){
		iTween.MoveTo(GameObject.Find ("i5"),iTween.Hash("x",2.87f,"y",-1.22f,"time",1.5f,"easetype",iTween.EaseType.spring));
		GameManager.Instance.c3++;
	}
	/// <summary>
	/// Starts particles and sound 0.5 s in and stops both 2 s later; objects part and psound must
	/// exist, or GetComponent is called on null.
	/// </summary>
	IEnumerator celebrate(){
		yield return new WaitForSeconds(0.5f);
				GameObject.Find ("part").GetComponent<ParticleSystem>().Play ();
				GameObject.Find ("psound").GetComponent<AudioSource>().Play ();
		yield return new WaitForSeconds(2f);
		
		GameObject.Find ("part").GetComponent<ParticleSystem>().Stop ();
		GameObject.Find ("psound").GetComponent<AudioSource>().Stop ();
	}
	
	void nextButton(){
		
		// All three buttons first gather at one point. 0.2 s later fanOutButtons fans out replay and
		// rate, while home stays here.
		iTween.MoveTo (GameObject.Find ("home"),iTween.Hash("x",2.9f,"y", 0.55f, "time", .3f, "easetype", iTween.EaseType.easeOutBounce,"islocal", true));
		iTween.MoveTo (GameObject.Find ("replay"),iTween.Hash("x",2.9f,"y", 0.55f, "time", .3f, "easetype", iTween.EaseType.easeOutBounce,"islocal", true));
		iTween.MoveTo (GameObject.Find ("rate"),iTween.Hash("x",2.9f,"y", 0.55f, "time", .3f, "easetype", iTween.EaseType.easeOutBounce,"islocal", true));
		TsAdsManager.ShowChartboost();
		// 0.2 s is shorter than the 0.3 s gather, so the fan-out tweens start while the gather is
		// still running.
		Invoke ("fanOutButtons",0.2f);
		
	}
	void fanOutButtons(){
		
		iTween.MoveTo (GameObject.Find ("replay"),iTween.Hash("x",1.94f,"y", 1.59f, "time", .8f, "easetype", iTween.EaseType.easeInOutBack,"islocal", true));
		iTween.MoveTo (GameObject.Find ("rate"),iTween.Hash("x",3.7f,"y",1.58f, "time", .8f, "easetype", iTween.EaseType.easeInOutBack,"islocal", true));
		// The 1 s delay lets the 0.8 s fan-out end first; counted from the c3 trigger, wobble
		// starts at 3.5 s (2.3 + 0.2 + 1).
		Invoke ("wobble",1);
	}
	/// <summary>
	/// RotateBy amounts are in full turns, so home swings -360° over 2 s and replay -720° over 1.8
	/// s, each reversing forever with pingPong; rate does not rotate.
	/// </summary>
	void wobble(){
		iTween.RotateBy (GameObject.Find ("home"), iTween.Hash ("z",-1, "easeType", "easeInOutBack",
		                                                        "loopType", "pingPong","time",2f));
		iTween.RotateBy (GameObject.Find ("replay"), iTween.Hash ("z",-2, "easeType", "easeOutBounce",
		                                                          "loopType", "pingPong","time",1.8f));
		
	}
	/// <summary>
	/// homebtn and replaybtn run the same reset and differ only in the scene loaded, scene1 versus
	/// scene2, so keep both reset lists in step.
	/// </summary>
	void homebtn(){
		GameManager.Instance.l2=false;
		GameManager.Instance.l3=false;
		GameManager.Instance.dress1=false;
		GameManager.Instance.dress2=false;
		GameManager.Instance.dress3=false;
		GameManager.Instance.dress4=false;
		GameManager.Instance.dress5=false;
		GameManager.Instance.dress6=false;
		GameManager.Instance.dress7=false;
		GameManager.Instance.dress8=false;
		GameManager.Instance.dress9=false;
		GameManager.Instance.dress10=false;
		GameManager.Instance.dress11=false;
		GameManager.Instance.dress12=false;
		GameManager.Instance.dress13=false;
		GameManager.Instance.k1=false;
		GameManager.Instance.k2=false;
		GameManager.Instance.k3=false;
		GameManager.Instance.k4=false;
		GameManager.Instance.k5=false;
		GameManager.Instance.k6=false;
		GameManager.Instance.c=0;
		GameManager.Instance.c1=0;
		GameManager.Instance.c2=0;
		GameManager.Instance.c3=0;
		GameManager.Instance.d3=0;
		
		
		// DeleteAll erases every PlayerPrefs key of the app, not only values this scene wrote.
		PlayerPrefs.DeleteAll ();
		Application.LoadLevel("scene1");
	}
	void replaybtn(){
		GameManager.Instance.l2=false;
		GameManager.Instance.l3=false;
		GameManager.Instance.dress1=false;
		GameManager.Instance.dress2=false;
		GameManager.Instance.dress3=false;
		GameManager.Instance.dress4=false;
		GameManager.Instance.dress5=false;
		GameManager.Instance.dress6=false;
		GameManager.Instance.dress7=false;
		GameManager.Instance.dress8=false;
		GameManager.Instance.dress9=false;
		GameManager.Instance.dress10=false;
		GameManager.Instance.dress11=false;
		GameManager.Instance.dress12=false;
		GameManager.Instance.dress13=false;
		GameManager.Instance.k1=false;
		GameManager.Instance.k2=false;
		GameManager.Instance.k3=false;
		GameManager.Instance.k4=false;
		GameManager.Instance.k5=false;
		GameManager.Instance.k6=false;
		GameManager.Instance.c=0;
		GameManager.Instance.c1=0;
		GameManager.Instance.c2=0;
		GameManager.Instance.c3=0;
		GameManager.Instance.d3=0;
		
		
		PlayerPrefs.DeleteAll ();
		Application.LoadLevel("scene2");
	}
	void rate(){
		TsAdsManager.RateUs();
	}




}
