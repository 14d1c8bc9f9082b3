/*
 * A dialog component that closes by deactivating its own object.
 */
using UnityEngine;

public class JEModalDialog : MonoBehaviour {
	public delegate void NotificationStatus(JEModalDialog dialog);

	public void Close () {
		gameObject.SetActive(false);
	}
}
