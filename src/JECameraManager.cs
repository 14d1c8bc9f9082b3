/*
 * Exposes the cameras and GUI anchor of the most recently awakened instance through static
 * properties.
 */
using UnityEngine;

public class JECameraManager : MonoBehaviour {
	private static JECameraManager cameraManager = null;
	public Camera gameCamera;
	public Camera uiCamera;
	public GameObject guiAnchor;

	public static Camera UICamera {
		get { return cameraManager.uiCamera; }
	}
	public static Camera GameCamera {
		get { return cameraManager.gameCamera; }
	}
	public static GameObject GUIAnchor {
		get { return cameraManager.guiAnchor; }
	}
	void Awake () {
		// The static getters read this field, so they need an Awake to have run first; a later
		// instance replaces it.
		cameraManager = this;
	}
}
