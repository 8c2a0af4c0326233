/*
 * Loads the scene at the given build index, replacing the current one.
 */
using UnityEngine;

public class GameOverManager : MonoBehaviour {
	public void ChangeScene(int sceneIndex){
		Application.LoadLevel (sceneIndex);
	}
}
