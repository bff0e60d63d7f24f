/*
 * Clicking starts practice of level 11, recorded in practicelevel, by loading scene 11.
 */
using UnityEngine;

public class P8 : MonoBehaviour
{
	
	    void OnMouseDown () 
		
		{
			Globals.practicemode = 1;
		Globals.practicelevel = 11;
        Application.LoadLevel(11);

    }
	}
