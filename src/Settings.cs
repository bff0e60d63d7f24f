/*
 * Clicking marks the logo as shown and loads scene 3.
 */
using UnityEngine;

public class Settings : MonoBehaviour
{
	    void OnMouseDown () 
		
		{
			Globals.logodone = 1;
		Application.LoadLevel(3);
	}
	
	}
