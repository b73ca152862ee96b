using UnityEngine;

[System.Serializable]
public partial class collectItem : MonoBehaviour {
	public collectItem() { }

	public void OnTriggerEnter(Collider obj) {
		AudioSource.PlayClipAtPoint(myClip, audioPos);
		Object.Destroy(this.gameObject);
	}
}
