/*
 * Clicking starts practice of level 8, recorded in practicelevel, by loading scene 8.
 */
using UnityEngine;

public class P5 : MonoBehaviour
{
	
	    void OnMouseDown () 
		
		{
			Globals.practicemode = 1;
		Globals.practicelevel = 8;
        Application.LoadLevel(8);

    }
	}
