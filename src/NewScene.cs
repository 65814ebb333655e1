using UnityEngine;

public class NewScene : MonoBehaviour {

	/// <summary>
	/// Assigned in the Inspector; nothing here reads or changes it.
	/// </summary>
	public GameObject NewSceneObject;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	}
}
