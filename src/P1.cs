/*
 * Clicking starts practice of level 4, recorded in practicelevel, by loading scene 4.
 */
using UnityEngine;

public class P1 : MonoBehaviour
{
	
	    void OnMouseDown () 
		
		{
		Globals.practicemode = 1;
		Globals.practicelevel = 4;
        Application.LoadLevel(4);

    }
	}
