/*
 * Clicking starts practice of level 10, recorded in practicelevel, by loading scene 10.
 */
using UnityEngine;

public class P7 : MonoBehaviour
{
	
	    void OnMouseDown () 
		
		{
			Globals.practicemode = 1;
		Globals.practicelevel = 10;
        Application.LoadLevel(10);

    }
	}
