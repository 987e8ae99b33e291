/*
 * Loads the scene named by SelectionSceneName, LevelSelection by default, each time Escape or the
 * Android back button is pressed.
 */
using UnityEngine;

public class GamePlaySceneBackHandler : MonoBehaviour {
	public string SelectionSceneName = "LevelSelection";
	void Start () {
	
	}
	
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)) 
		{
			Debug.Log("GamePlay Back");
			
			
			Application.LoadLevel(SelectionSceneName);  
			
			Debug.Log("GamePlay Back 2");
			
		}
	}
}
