/*
 * Holds an editor-assigned movTexture object; its Start method has an empty body.
 */
using UnityEngine;

public class PlayWhatVideo : MonoBehaviour
{
	public GameObject movTexture;
	
	void Start ()
	{
		
	}

	}
