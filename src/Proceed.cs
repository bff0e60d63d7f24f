/*
 * Waits videolength seconds after waking, then loads scene 1.
 */
using UnityEngine;
using System.Collections;

public class Proceed : MonoBehaviour
{
void Awake()
	{
	 // The string must match the kill method's name.
	 StartCoroutine("kill");
	}
	
	IEnumerator kill() {
			yield return new WaitForSeconds(Globals.videolength);
 Application.LoadLevel(1);
		
	}
	}
