using UnityEngine;

public partial class splashScreen : MonoBehaviour {
	public string SceneName;

	// Update is called once per frame
	void Update () {
		//Vertical
		if(Input.GetAxis("Vertical")==1){
			// Vertical must read exactly 1, so partial or downward input never loads.
			Application.LoadLevel(SceneName);
		}
	}
}
