/*
 * A scissors pick worth 2: each frame copies the opponent's pick, and a click wins (levelpassed 1)
 * only against pick 1; any other pick gives 2.
 */
using UnityEngine;

public class Scissors : MonoBehaviour
{
		public int showmeplayer;
	public int showmedevil;
	public int levelpassedhere;

	void Update ()
	{
		// Copied every frame because paper.Start sets the pick; while it is 0, as StartLevel
		// leaves it, a click changes nothing.
		showmedevil = Globals.devilspaperchoice;
		
	}
	
	void OnMouseDown()
	
	{
		if (showmedevil == 1)
		{
			Globals.playerspaperchoice = 2;
			showmeplayer = 2;
			Globals.levelpassed = 1;
			levelpassedhere = 1;
		
		}
		
		if (showmedevil == 2)
		{
			Globals.playerspaperchoice = 2;
			showmeplayer = 2;
			Globals.levelpassed = 2;
				levelpassedhere = 2;
		
		}
		
		if (showmedevil == 3)
		{
			Globals.playerspaperchoice = 2;
			showmeplayer = 2;
			Globals.levelpassed = 2;
				levelpassedhere = 2;
		
		}
	}
}
