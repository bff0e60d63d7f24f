/*
 * Clicking sets levelpassed to 1.
 */
using UnityEngine;

public class win : MonoBehaviour
{
	void OnMouseDown()
	
	{
		Globals.levelpassed = 1;

		
	}
	
	}
