/*
 * Loads a scene additively in the background as soon as the component is enabled, shows a loading
 * screen, and copies the load's progress onto a slider each frame until the load is done, then
 * hides the screen.
 */
using UnityEngine;

public class JEAdditiveLoading : MonoBehaviour
{
	
	public GameObject newSceneParent;
	
	public string sceneNameToLoad;
	
	public GameObject loadingScreen;
	public UISlider loadingSlider;
	
	AsyncOperation currentLoadingOp;
	
	public string nameOfDoneButtonInMenu="#Done_Button";
	public string nameOfUIRootInMenu="UI Root (2D)";
	public string sceneGameObjectName="GUIScene_Talents";
	
	
	void OnEnable()
	{
		currentLoadingOp = Application.LoadLevelAdditiveAsync(sceneNameToLoad);
		currentLoadingOp.allowSceneActivation=true;
		loadingSlider.value=currentLoadingOp.progress;
		loadingScreen.SetActive(true);


	}
	
	void Update()
	{
		if(currentLoadingOp!=null)
		{
			loadingSlider.value=currentLoadingOp.progress;
			if(currentLoadingOp.isDone)
			{
				loadingScreen.SetActive(false);
				// Dropping the finished operation stops the per-frame slider updates and keeps the
				// screen from being hidden again on later frames.
				currentLoadingOp=null;
			}
		}

	} 
	
		
}
