using UnityEngine;

public class splash : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {	
	}
	/// <summary>
	/// OnGUI runs on every GUI event, so this landscape BLAZE splash is requested repeatedly.
	/// </summary>
	void OnGUI(){
		StartApp.StartAppWrapper.showSplash(new StartApp.StartAppWrapper.SplashConfig()
		                                    .setTheme(StartApp.StartAppWrapper.SplashConfig.Theme.BLAZE)
		                                    .setOrientation(StartApp.StartAppWrapper.SplashConfig.Orientation.LANDSCAPE)   
		                                    );
	}}
