/*
 * Swaps the brake and nitro images through sprite frames every 0.05 seconds while each effect is
 * on, and restores the default sprite when it is off.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class BrakeAnimation : MonoBehaviour {


	public Sprite defaultBreak;
	public Sprite defaultNitro;
	public Image BrakeOBJ;
	public Image NitroOBJ;
	public Sprite[] brake;
	public Sprite[] nitro;

	/// <summary>
	/// Assigned in Start, so it stays null until this component has started.
	/// </summary>
	public static BrakeAnimation _this;

	private int index = 1;
	private int nitroIndex = 1;

	//Use this to initialize variables.
	void Start () {
		_this = this;
	}

	//Use this to update information every frame.
	void Update () {

	}

	public void AnimationForBrake (){

		if (UIControl.isBrakesOn) {
			InvokeRepeating("AnimationBrake", 0.05f, 0.05f);
			// Braking halves the global listener volume, and the off branch restores it to full.
			AudioListener.volume = 0.5f;
		} else {
			CancelInvoke ("AnimationBrake");
			BrakeOBJ.GetComponent<Image> ().sprite = defaultBreak;
			AudioListener.volume = 1f;
		}
	}

	public void AnimationForNitro(){
		
		if (NitrousIndicator.Static.isNitrousOn) {
			InvokeRepeating ("AnimationNitro", 0.05f, 0.05f);
		} else {
			CancelInvoke ("AnimationNitro");
			NitroOBJ.GetComponent<Image> ().sprite = defaultNitro;
		}
	}

	/// <summary>
	/// Shows frames 1 through 59 first, then wraps to 0, so brake needs at least 60 sprites; nitro
	/// works the same way.
	/// </summary>
	void AnimationBrake(){
		BrakeOBJ.GetComponent<Image> ().sprite = brake[index++];
		if (index >= 60) {
			index = 0;
		}
	}

	void AnimationNitro(){
		Debug.Log ("Nitro : " + nitroIndex);
		NitroOBJ.GetComponent<Image> ().sprite = nitro[nitroIndex++];
		if (nitroIndex >= 60) {
			nitroIndex = 0;
		}
	}
}
