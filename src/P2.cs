/*
 * Clicking starts practice of level 5, recorded in practicelevel, by loading scene 5.
 */
using UnityEngine;

public class P2 : MonoBehaviour
{
	
	    void OnMouseDown () 
		
		{
		Globals.practicemode = 1;
		Globals.practicelevel = 5;
        Application.LoadLevel(5);

    }
	}
