/*
 * Each release nudges police up by speed times deltaTime divided by 0.12, about 16.7 units at
 * speed 100 and 0.02 s.
 */
using UnityEngine;

public class TapWhistle : MonoBehaviour
{
		public GameObject police;

	void OnMouseDown()
	
	{
		
		
	}

	void OnMouseUp()
	
	{
		
		police.transform.Translate(Vector3.up * Time.deltaTime * Globals.speed/0.12f);
		
	}
	}
