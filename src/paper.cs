/*
 * On start, rolls the opponent's pick from 1 to 3 and scores a click as paper, pick 1: it wins
 * only against 3, and a tie or a 2 gives levelpassed 2.
 */
using System;
using UnityEngine;

public class paper : MonoBehaviour
{
	public int showmeplayer;
	public int showmedevil;
		public int levelpassedhere;

	// Use this for initialization
	void Start ()
	{
		// The pick is shared so that Scissors and Stone see the same value; across the three
		// scripts, 1 beats 3, 2 beats 1 and 3 beats 2.
		Globals.devilspaperchoice = UnityEngine.Random.Range(1,4);
		showmedevil = Globals.devilspaperchoice;
		
	}
	
	void OnMouseDown()
	
	{
		if (showmedevil == 1)
		{
			Globals.playerspaperchoice = 1;
			showmeplayer = 1;
			Globals.levelpassed = 2;
				levelpassedhere = 2;
		
		}
		
		if (showmedevil == 2)
		{
			Globals.playerspaperchoice = 1;
			showmeplayer = 1;
			Globals.levelpassed = 2;
				levelpassedhere = 2;
		
		}
		
		if (showmedevil == 3)
		{
			Globals.playerspaperchoice = 1;
			showmeplayer = 1;
			Globals.levelpassed = 1;
				levelpassedhere = 1;
		
		}
	}
}
