/*
 * Holds a music source and an effect source with their clip lists. Callers pick clips by index: a
 * new music clip replaces the current one, while effects overlap through one-shot playback.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {
    public AudioSource bgmSource;
    public AudioSource seSource;
    public AudioClip[] bgmtrack = new AudioClip[11];
    public AudioClip[] setrack = new AudioClip[27];
    public bool[] bgmloopf = new bool[] { true, true, true, true, true, true, true, true, true, true, false };
    void Start () {
    }

	public void bgmPlay(int track, float vol){
        bgmSource.clip = bgmtrack [track];
        bgmSource.volume = vol;
		// Looping comes from a parallel flag list, where the eleventh track plays once.
		bgmSource.loop = bgmloopf [track];
        bgmSource.Play();
	}

	public void bgmVolC(float vol){
        bgmSource.volume = vol;
	}

	public void bgmStop(){
        bgmSource.Stop ();
	}

	public bool bgmCheck(){
		return bgmSource.isPlaying;
	}

	public void sePlay(int track, float vol){
		seSource.PlayOneShot (setrack[track], vol);
	}
}
