/*
 * Loads the game scene as soon as any vertical axis input appears.
 */
using UnityEngine;

[System.Serializable]
public class splash : MonoBehaviour {
	public splash() { }

	public void Update() {
		if (Input.GetAxis("Vertical") != 0f)
			Application.LoadLevel("game");
	}
}
