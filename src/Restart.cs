/*
 * Clicking loads scene 0 and changes no shared state.
 */
using UnityEngine;

public class Restart : MonoBehaviour
{


	    void OnMouseDown () 
		
		{
        Application.LoadLevel(0);
    }
	}
