/*
 * Clicking sets levelpassed to 1.
 */
using UnityEngine;

public class TapButton : MonoBehaviour
{
	void OnMouseDown()
	
	{
		Globals.levelpassed = 1;
		
	}

	
	}
