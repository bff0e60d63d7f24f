/*
 * Clicking marks the logo as shown and loads scene 13.
 */
using UnityEngine;

public class LoadPractice : MonoBehaviour
{
	
	    void OnMouseDown () 
		
		{
			Globals.logodone = 1;
			Application.LoadLevel(13);

    }
	    void Main () 
		
		{
		Globals.practicemode = 1;
	}
	}
