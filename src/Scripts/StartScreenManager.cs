/*
 * Loads scene index one when ChangeScene is called, leaving the start screen.
 */
using UnityEngine;

public class StartScreenManager : MonoBehaviour {
	public void ChangeScene(){
		Application.LoadLevel (1);
	}
}
