/*
 * Shows a three-second Ready? countdown that holds back snail movement, and loads a scene when a
 * snail collides.
 */
using UnityEngine;
using System.Collections;

public class LevelManager : MonoBehaviour {
	private bool muteNoise;
	private AudioSource audio;

	/// <summary>
	/// Static so snails can check it without a reference; Start resets it on each scene load.
	/// </summary>
	private static bool displayCountDown;
	public int fontSize;

	void Start () {
		audio=FindObjectOfType<AudioSource>();
		if(muteNoise){audio.Pause();}
		displayCountDown=true;
	}

	public void MuteSnailNoise(){
		muteNoise=true;
		if(audio!=null){audio.Pause();}
	}

	void OnGUI(){
		if (displayCountDown) {
			// OnGUI runs repeatedly, so each call starts another timer; the first to finish hides
			// the box.
			StartCoroutine(DisappearBoxAfter(3f));
			GUI.Box (new Rect (Screen.width / 2 - 200, Screen.height / 2, 400, 60), "<size=40>Ready?</size>");	
		}
	}

	IEnumerator DisappearBoxAfter(float delay) {
		yield return new WaitForSeconds(delay);
		displayCountDown = false;
	}

	public static bool gameStarted(){
		return (!displayCountDown);
	}


	void OnCollisionEnter2D(Collision2D collision) {
		if (collision.collider.name == "Snail 1") {
			Application.LoadLevel (2);
		}
		if (collision.collider.name == "Snail 2") {
			Application.LoadLevel (3);
		}
	}
}
