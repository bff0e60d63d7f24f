/*
 * Sets levelpassed to 1, the value win also sets, when a Man-tagged collider enters this trigger.
 */
using UnityEngine;

public class LoudWhistle : MonoBehaviour
{
	
	void OnTriggerEnter ( Collider thing)
	
	{
		if (thing.tag == "Man") Globals.levelpassed = 1;

	
	}
	}
