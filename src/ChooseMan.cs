/*
 * On start, spawns one of three level object prefabs from Resources, picked at random.
 */
using System;
using UnityEngine;

public class ChooseMan : MonoBehaviour
{
			public float order;

	// Use this for initialization
	void Start ()
	
	{
		// Integer Range(1,4) excludes 4, so order is 1, 2 or 3, and a whole number stored as a
		// float compares exactly.
		order = UnityEngine.Random.Range(1,4);

		
		if (order == 1)
		
		{
			Instantiate(Resources.Load("Sprites/Level5/LevelObjects2", typeof(GameObject)));

		}
		
		
		if (order == 2)
		
		{	
			Instantiate(Resources.Load("Sprites/Level5/LevelObjects3", typeof(GameObject)));
		}
			
		
		
		if (order == 3)
		
		{	
			Instantiate(Resources.Load("Sprites/Level5/LevelObjects", typeof(GameObject)));
		}
		}
		}
