using UnityEngine;

public class MyAnimation : MonoBehaviour {

	public GameObject play;
	public GameObject buy;

	private Vector3 startPos = new Vector3(-111, -218, 0);
	private Vector3 finalPos = new Vector3(-111, -218, 0);

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Both points match, so play stays pinned at world position (-111, -218, 0) each frame.
		play.transform.position = Vector3.Lerp (startPos, finalPos, 0.5f);
		play.transform.position = Vector3.Lerp (startPos, finalPos, 0.5f);
	}
}
