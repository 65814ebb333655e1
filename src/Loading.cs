using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Loading : MonoBehaviour {

	public Image LoadingObj;
	public Sprite[] list;
	private int index = 1;

	// Use this for initialization
	void Start () {
		InvokeRepeating ("LoadingAnimation", 0.1f, 0.1f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void LoadingAnimation(){
		// Shows frames 1 to 19, one per 0.1 s (about 1.9 s), then opens the Game scene.
		LoadingObj.GetComponent<Image> ().sprite = list [index++];
		if (index >= 20) {
			CancelInvoke ("LoadingAnimation");
			SceneManager.LoadScene ("Game");
		}
	}
}
