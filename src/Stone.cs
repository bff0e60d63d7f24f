/*
 * A stone pick worth 3: each frame copies the opponent's pick, and a click wins (levelpassed 1)
 * only against pick 2; any other pick gives 2.
 */
using UnityEngine;

public class Stone : MonoBehaviour
{
		public int showmeplayer;
	public int showmedevil;
	public int levelpassedhere;

	void Update ()
	{
		// While this is 0, as StartLevel leaves it, none of the branches below match and a click
		// does nothing.
		showmedevil = Globals.devilspaperchoice;
		
	}
	
	void OnMouseDown()
	
	{
		if (showmedevil == 1)
		{
			Globals.playerspaperchoice = 3;
			showmeplayer = 3;
			Globals.levelpassed = 2;
				levelpassedhere = 2;
		
		}
		
		if (showmedevil == 2)
		{
			Globals.playerspaperchoice = 3;
			showmeplayer = 3;
			Globals.levelpassed = 1;
			levelpassedhere = 1;
		
		}
		
		if (showmedevil == 3)
		{
			Globals.playerspaperchoice = 3;
			showmeplayer = 3;
			Globals.levelpassed = 2;
				levelpassedhere = 2;
		
		}
	}
}
