/*
 * Runs a map screen that sends the player to one of three levels. Start clears
 * GameManager.Instance.d3 and reads saved progress to unlock the house and the building by hiding
 * their lock sprites and enabling their buttons. Each button handler shows an interstitial and
 * starts a coroutine that plays the particles and sounds for two seconds before loading the target
 * level. The school leads to scene3, the house to scene4 and the building to scene5.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class scene2 : MonoBehaviour { 
	// Use this for initialization
	void Start () {
		GameManager.Instance.d3=0;
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a first run both
		// places stay locked. The unlock values are written by other scenes: scene4 stores l2 as 1
		// and scene3 stores l3 as 2. Each lock is hidden by setting its sprite alpha to 0.
		if(PlayerPrefs.GetInt("l2") == 1)
		{
			GameObject.Find("lock2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			GameObject.Find("building").GetComponent<tk2dButton>().enabled = true;
		}
		if(PlayerPrefs.GetInt("l3") == 2)
		{
			GameObject.Find("lock1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			GameObject.Find("house").GetComponent<tk2dButton>().enabled = true;
		}

	}
	// Update is called once per frame
	void Update () {
	
	}
	void housebtn(){
		TsAdsManager.ShowAdmobInterstitial ();
		StartCoroutine(goToHouse());
	}
	void schoolbtn(){
		TsAdsManager.ShowAdmobInterstitial ();
		StartCoroutine(goToSchool());
	}
	void buildingbtn(){
		TsAdsManager.ShowAdmobInterstitial ();
		StartCoroutine(goToBuilding());
	}
	IEnumerator goToSchool(){
		GameObject.Find("part").GetComponent<ParticleSystem>().Play();
		GameObject.Find("psound").GetComponent<AudioSource>().Play();
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		// The two-second wait lets the effect play before LoadLevel replaces the scene.
		yield return new WaitForSeconds(2);
		GameObject.Find("part").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("psound").GetComponent<AudioSource>().Stop();
		Application.LoadLevel("scene3");
	}
	IEnumerator goToBuilding(){
		GameObject.Find("part").GetComponent<ParticleSystem>().Play();
		GameObject.Find("psound").GetComponent<AudioSource>().Play();
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("part").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("psound").GetComponent<AudioSource>().Stop();
		Application.LoadLevel("scene5");

	}
	IEnumerator goToHouse(){
		GameObject.Find("part").GetComponent<ParticleSystem>().Play();
		GameObject.Find("psound").GetComponent<AudioSource>().Play();
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("part").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("psound").GetComponent<AudioSource>().Stop();
		Application.LoadLevel("scene4");
	}
}
