/*
 * Clicking this object leaves practice mode and loads scene 0.
 */
using UnityEngine;

public class BackMain : MonoBehaviour {
	
	    void OnMouseDown () 
		
		{
		Globals.practicemode = 0;
        Application.LoadLevel(0);

    }
	}
