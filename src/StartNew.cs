/*
 * Clicking leaves practice mode and loads a random level scene from 4 to 12, with no check against
 * the previous level.
 */
using System;
using UnityEngine;

public class StartNew : MonoBehaviour
{
	 public int randomlevel;

	void OnMouseDown ()
	{		Globals.logodone = 1;
		Globals.practicemode = 0;
				randomlevel = UnityEngine.Random.Range(4,13);
				 
				Application.LoadLevel(randomlevel);
		
	}
}
