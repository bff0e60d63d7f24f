using UnityEngine;

/// <summary>
/// Moves this object right every frame at Globals.speed units per second.
/// </summary>
public class MoveRight : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		
	
		transform.Translate(Vector3.right * Time.deltaTime * Globals.speed);
	}
	}
