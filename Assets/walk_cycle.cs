/*
 * Plays the walk animation while vertical axis input is nonzero, otherwise stops it.
 */
using UnityEngine;

[System.Serializable]
public partial class walk_cycle : MonoBehaviour {
	public float state;
	public walk_cycle() => state = 0f;

	public void Update() {
		if (Input.GetAxis("Vertical") != 0f)
			this.animation.Play("walk");
		else
			this.animation.Stop("walk");
	}
}
