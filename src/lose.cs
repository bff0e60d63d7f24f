/*
 * Clicking sets levelpassed to 2, while win sets 1.
 */
using UnityEngine;

public class lose : MonoBehaviour
{
	void OnMouseDown()
	
	{
		Globals.levelpassed = 2;

		
	}

	
	}
