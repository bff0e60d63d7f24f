/*
 * Clicking starts practice of level 12, recorded in practicelevel, by loading scene 12.
 */
using UnityEngine;

public class P9 : MonoBehaviour
{
	
	    void OnMouseDown () 
		
		{		Globals.practicemode = 1;
		Globals.practicelevel = 12;
        Application.LoadLevel(12);

    }
	}
