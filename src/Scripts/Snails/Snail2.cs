/*
 * Applies an x-axis force of speed on each Move call once the countdown ends, and reports its x
 * position.
 */
using UnityEngine;

public class Snail2 : MonoBehaviour {
	
	public float speed;
	private Vector2 snailForce;
	
	void Start () {	
		snailForce.Set (speed, 0);
	}
	
	public float getXPos () {
		return GetComponent<Rigidbody2D>().position.x;
	}
	
	public void Move () {
		if(LevelManager.gameStarted()){
			GetComponent<Rigidbody2D>().AddForce (snailForce);
		}
	}
}
