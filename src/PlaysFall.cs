/*
 * Plays this object's AudioSource 2.2 seconds after it wakes, but only if sound effects are on
 * when the delay ends.
 */
using UnityEngine;
using System.Collections;

public class PlaysFall : MonoBehaviour
{
	

	// Use this for initialization

	void Awake()
	{

	StartCoroutine(Noise());
		}
	
	public IEnumerator Noise()
	{
		
		yield return new WaitForSeconds(2.2f);		 
												if (MusicGlobal.soundfxon == 1) GetComponent<AudioSource>().Play();
	}
}
