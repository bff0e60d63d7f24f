using UnityEngine;

/// <summary>
/// Moves this object down every frame at Globals.speed units per second.
/// </summary>
public class MoveDown : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		
	
		transform.Translate(Vector3.down * Time.deltaTime * Globals.speed);
	}
	}
