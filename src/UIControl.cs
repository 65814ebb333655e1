/*
 * Keeps one static flag, isBrakesOn, that is shared without any instance.
 */
using UnityEngine;

public class UIControl : MonoBehaviour {

	public static bool isBrakesOn;
}
