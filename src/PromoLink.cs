/*
 * Clicking opens an external store page for another app.
 */
using UnityEngine;

public class PromoLink : MonoBehaviour
{


	    void OnMouseDown () 
		
		{
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.jalvolix.dumbpatrol2");

    }
	}
