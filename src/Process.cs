/*
 * Calls the subclass's Proc once a frame through Unity's Update.
 */
using UnityEngine;

public abstract class Process : MonoBehaviour {
	
	void Update () {
		Proc();
	}
	
	protected abstract void Proc();
}
