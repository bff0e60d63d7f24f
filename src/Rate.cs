/*
 * Clicking opens a store listing through a market-scheme link.
 */
using UnityEngine;

public class Rate : MonoBehaviour
{


	    void OnMouseDown () 
		
		{
        Application.OpenURL("market://details?id=com.jalvolix.dumbhalloween");

    }
	}
