/*
 * While A is held, rotates the object about its local x axis at cornSpeed degrees per second.
 */
using UnityEngine;

[System.Serializable]
public partial class NewBehaviourScript : MonoBehaviour {
	public int cornSpeed;
	public NewBehaviourScript() => cornSpeed = 40;

	public void Update() {
		if (Input.GetKey("a"))
			this.transform.Rotate(Vector3.right * cornSpeed * Time.deltaTime);
	}
}
