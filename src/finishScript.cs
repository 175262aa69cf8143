/*
 * Each frame, checks this object's position against a finish threshold for the current scene. Once
 * the threshold is crossed, it sets the next scene's PlayerPrefs flag to 1, saves it and loads
 * levelMenu. Update relies on Start having cached the scene name first. Scenes 1–3 finish by
 * rising in z; scenes 4–9 finish by falling below a bound.
 */
using UnityEngine;

public class finishScript : MonoBehaviour {

	// Use this for initialization
	private string levelname;
	void Start () {
		// Read once here; every Update compares against this cached name.
		levelname = Application.loadedLevelName;
	}
	
	// Update is called once per frame
	void Update () {

		
		if(levelname=="scene1"){
			
			// For example, z 229.9 does nothing, while z 230 unlocks the next scene.
			if(this.transform.position.z>=230){
				PlayerPrefs.SetInt("sahne2",1);
				PlayerPrefs.Save();
				Application.LoadLevel ("levelMenu");}}
		
		if(levelname=="scene2"){
			
			if(this.transform.position.z>=440){
				PlayerPrefs.SetInt("sahne3",1);
				PlayerPrefs.Save();
				Application.LoadLevel("levelMenu");}}
		
		if(levelname=="scene3"){
			
			if(this.transform.position.z>=470){
				PlayerPrefs.SetInt("sahne4",1);
				PlayerPrefs.Save();
				Application.LoadLevel("levelMenu");}}
		
		if(levelname=="scene4"){
			
			// Inclusive here, unlike the strict comparisons in scenes 5–10.
			if(this.transform.position.z<=151){
				PlayerPrefs.SetInt("sahne5",1);
				PlayerPrefs.Save();
				Application.LoadLevel("levelMenu");}}

		if(levelname=="scene5"){
			
			if(this.transform.position.z<53){
				PlayerPrefs.SetInt("sahne6",1);
				PlayerPrefs.Save();
				Application.LoadLevel("levelMenu");}}

		if(levelname=="scene6"){
			
			if(this.transform.position.z<166){
				PlayerPrefs.SetInt("sahne7",1);
				PlayerPrefs.Save();
				Application.LoadLevel("levelMenu");}}
		
		if(levelname=="scene7"){
			
			if(this.transform.position.z<90){
				PlayerPrefs.SetInt("sahne8",1);
				PlayerPrefs.Save();
				Application.LoadLevel("levelMenu");}}
		
		if(levelname=="scene8"){
			
			// Only scene8 tests x rather than z.
			if(this.transform.position.x<18){
				PlayerPrefs.SetInt("sahne9",1);
				PlayerPrefs.Save();
				Application.LoadLevel("levelMenu");}}

		if(levelname=="scene9"){
			
			if(this.transform.position.z<15){
				PlayerPrefs.SetInt("sahne10",1);
				PlayerPrefs.Save();
				Application.LoadLevel("levelMenu");}}
		// The last scene sets no flag and goes to mainMenu instead.
		if(levelname=="scene10"){
			
			if(this.transform.position.z<15){
				Application.LoadLevel("mainMenu");
				PlayerPrefs.Save();}}}
		


}
