/*
 * Awake resets the shared run state: score and progress to 0, three lives, speed 100, practice
 * off.
 */
using UnityEngine;

public class MainStart : MonoBehaviour
{
	void Awake()
	{


	
	Globals.levelpassed =0;
	Globals.totalscore =0;
	Globals.lives =3;
	Globals.progresscounter =0;
	Globals.speed = 100;
	Globals.practicemode = 0;
	Globals.practicelevel =0;
		}
}
