/*
 * On a click, outside practice and with lives left, loads a random level scene from 4 to 12 that
 * differs from the previous level.
 */
using System;
using UnityEngine;

public class Start : MonoBehaviour
{
	 public int randomlevel;

	void OnMouseDown ()
	{
		
			if (Globals.practicemode == 0 && Globals.lives != 0)
			{
		
				// The integer Range(4,13) excludes 13.
				randomlevel = UnityEngine.Random.Range(4,13);
				if (randomlevel != Globals.previouslevelnumber) Application.LoadLevel(randomlevel);
				// On a repeat, newnumber and Movenext call each other and roll again until the
				// number differs; with a previous level of 7, a roll of 7 then a roll of 9 loads
				// scene 9.
				if (randomlevel == Globals.previouslevelnumber) newnumber ();


			}
		
		
	}
  public void newnumber ()
	  {
		  Movenext();
  }

  public void Movenext ()
  {



	  if (Globals.practicemode == 0 && Globals.lives != 0)
	  {
	
		 randomlevel = UnityEngine.Random.Range(4,13);
		  if (randomlevel != Globals.previouslevelnumber) Application.LoadLevel(randomlevel);
		  if (randomlevel == Globals.previouslevelnumber) newnumber ();



	  }

  }

}
