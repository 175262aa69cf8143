using UnityEngine;

public class gameOver : MonoBehaviour {

	// Use this for initialization
	void Start () {

		StartApp.StartAppWrapper.init();
		StartApp.StartAppWrapper.loadAd ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnCollisionEnter(Collision col){
				// Only a hit on an object named engel restarts the level. The ad shown was
				// preloaded in Start.
				if (col.gameObject.name == "engel") {
						Application.LoadLevel (Application.loadedLevel);
						StartApp.StartAppWrapper.showAd();
						StartApp.StartAppWrapper.loadAd();}	
	}
}
