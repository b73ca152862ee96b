/*
 * Plays myClip at audioPos when anything enters this trigger, then destroys this object.
 */
using UnityEngine;

[System.Serializable]
public partial class collectItem : MonoBehaviour {
	public AudioClip myClip;
	public Vector3 audioPos;
	public collectItem() { }

	public void OnTriggerEnter(Collider obj) {
		AudioSource.PlayClipAtPoint(myClip, audioPos);
		Object.Destroy(this.gameObject);
	}
}
