/*
 * Keeps a single music object alive across scene loads and starts or stops its AudioSource
 * whenever musicon changes.
 */
using UnityEngine;

public class PlayMusic : MonoBehaviour
{
 	public int runonce;
	public int checktune;

	void Awake () 
	{
	 // The first copy persists, and setting checktune to 1 keeps the next check from destroying
	 // it.
	 if (MusicGlobal.musicon == 1 && MusicGlobal.MemoryMusicPlaying == 0 && checktune == 0) {
	 DontDestroyOnLoad(transform.gameObject);
		
		MusicGlobal.MemoryMusicPlaying = 1;
		  checktune =1;
	 }
	
	// Copies made by later scene loads see MemoryMusicPlaying set and remove themselves.
	if (MusicGlobal.musicon == 1 && MusicGlobal.MemoryMusicPlaying == 1 && checktune == 0)
	{
	  checktune =1;
	Destroy(gameObject);
	}
	 
		}
	
	 
	void Update () {
	
	// runonce records that Play was called, so each switch of musicon starts or stops the music
	// once.
	if (MusicGlobal.musicon == 1 && runonce == 0)
	{
	GetComponent<AudioSource>().Play();
	
	runonce = 1;
	}
	
	if (MusicGlobal.musicon == 0 && runonce == 1)
	{
	 GetComponent<AudioSource>().Stop();
	
	runonce = 0;
	}
		}
}
