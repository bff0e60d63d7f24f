/*
 * Clicking starts practice of level 7, recorded in practicelevel, by loading scene 7.
 */
using UnityEngine;

public class P4 : MonoBehaviour
{
	
	    void OnMouseDown () 
		
		{
			Globals.practicemode = 1;
		Globals.practicelevel = 7;
        Application.LoadLevel(7);

    }
	}
