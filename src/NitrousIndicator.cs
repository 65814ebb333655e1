/*
 * Start stores this instance in Static so other code can read isNitrousOn.
 */
using UnityEngine;

public class NitrousIndicator : MonoBehaviour {

	public static NitrousIndicator Static;

	public bool isNitrousOn;

	void Start () {
		Static = this;
	}
}
