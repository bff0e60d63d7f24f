/*
 * Clicking starts practice of level 9, recorded in practicelevel, by loading scene 9.
 */
using UnityEngine;

public class P6 : MonoBehaviour
{
	
	    void OnMouseDown () 
		
		{
			Globals.practicemode = 1;
		Globals.practicelevel = 9;
        Application.LoadLevel(9);

    }
	}
