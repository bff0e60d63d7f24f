/*
 * Clicking starts practice of level 6, recorded in practicelevel, by loading scene 6.
 */
using UnityEngine;

public class P3 : MonoBehaviour
{
	
	    void OnMouseDown () 
		
		{
			Globals.practicemode = 1;
		Globals.practicelevel = 6;
        Application.LoadLevel(6);

    }
	}
