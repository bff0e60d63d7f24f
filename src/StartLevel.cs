/*
 * On Awake, clears the per-level state: the result, the hit flag, car movement, jumping, key input
 * and both paper choices.
 */
using UnityEngine;

public class StartLevel : MonoBehaviour
{
	void Awake()
	{


	
		Globals.levelpassed =0;
	
		Globals.targethit =0;
		
	Globals.movecarleft =0;
	Globals.movecarright =0;
	Globals.movecarup =0;
	Globals.Jumping =0;
	Globals.keycode =0;
	
			
		Globals.devilspaperchoice =0;
		Globals.playerspaperchoice =0;
	
	}
	}
