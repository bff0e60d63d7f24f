/*
 * Sets levelpassed to 2, the value lose also sets, when a Man-tagged collider enters this trigger.
 */
using UnityEngine;

public class Hitman : MonoBehaviour
{
	
	void OnTriggerEnter ( Collider thing)
	
	{
		if (thing.tag == "Man") Globals.levelpassed = 2;

	
	}
	}
