/*
 * Gives each registered clip its own AudioSource on this GameObject, addressed by number; Play
 * skips a sound already playing, PlayRewind restarts it.
 */
using System.Collections.Generic;
using UnityEngine;

public class SoundPlayer : MonoBehaviour {
	
	List<AudioSource> sources = new List<AudioSource>();
	
	public void Initialize () {
		// Only the list is emptied; AudioSources already added stay attached.
		sources.Clear();
	}
	
	// Returns the sound's number, 0, 1, 2 ... in the order registered.
	public int RegistSound (AudioClip clip) {
		AudioSource s = gameObject.AddComponent<AudioSource>();
		s.clip = clip;
		sources.Add(s);
		return sources.Count - 1;
	}
	
	public void Play (int n, bool loop) {
		if (sources[n].isPlaying) return;
		sources[n].loop = loop;
		sources[n].Play();
	}
	
	public void PlayRewind (int n) {
		sources[n].Stop();
		sources[n].Play();
	}
}
