/*
 * Steps a tk2d sprite through clips "1" to "20", one clip per separate click, and sets levelpassed
 * to 1 when the twentieth plays. Start caches clip ids, OnMouseDown advances nextframe, and
 * OnMouseUp re-arms the next step by clearing mouseup.
 */
using UnityEngine;

public class TapClimbStairs : MonoBehaviour
{
	public tk2dSpriteAnimator ones;


	/// <summary>
	/// Anim1 to Anim21 hold the ids of the clips named "0" to "20", stored as floats.
	/// </summary>
	public float Anim1;
	public float Anim2;
	public float Anim3;
	public float Anim4;
	public float Anim5;

	public float Anim6;
	public float Anim7;
	public float Anim8;
	public float Anim9;
	public float Anim10;

	public float Anim11;
	public float Anim12;
	public float Anim13;
	public float Anim14;
	public float Anim15;
	
	public float Anim16;
	public float Anim17;
	public float Anim18;
	public float Anim19;
	public float Anim20;
	public float Anim21;


	/// <summary>
	/// The count of steps taken, from 0 to 20; it also equals the name of the clip last played.
	/// </summary>
	public int nextframe;
	/// <summary>
	/// This is 1 while the button is still held after a step, and it blocks further steps until
	/// release.
	/// </summary>
	public int mouseup;

	// Use this for initialization
	void Start ()
	{
		Anim1 = ones.GetClipIdByName("0");
		Anim2 = ones.GetClipIdByName("1");
		Anim3 = ones.GetClipIdByName("2");
		Anim4 = ones.GetClipIdByName("3");
		Anim5 = ones.GetClipIdByName("4");
		
		Anim6 = ones.GetClipIdByName("5");
		Anim7 = ones.GetClipIdByName("6");
		Anim8 = ones.GetClipIdByName("7");
		Anim9 = ones.GetClipIdByName("8");
		Anim10 = ones.GetClipIdByName("9");
		
		Anim11 = ones.GetClipIdByName("10");
		Anim12 = ones.GetClipIdByName("11");
		Anim13 = ones.GetClipIdByName("12");
		Anim14 = ones.GetClipIdByName("13");
		Anim15 = ones.GetClipIdByName("14");

		Anim16 = ones.GetClipIdByName("15");
		Anim17 = ones.GetClipIdByName("16");
		Anim18 = ones.GetClipIdByName("17");
		Anim19 = ones.GetClipIdByName("18");
		Anim20 = ones.GetClipIdByName("19");
		Anim21 = ones.GetClipIdByName("20");
		
		
	}

	void OnMouseDown ()
	{
	
		// These ifs are not chained with else: after one block increments nextframe, the next test
		// would match too, so setting mouseup to 1 is what limits a click to one step. With
		// nextframe at 3, a click plays "4", nextframe becomes 4, and the nextframe 4 block is
		// skipped.
		if (nextframe == 0 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("1");
		}
		
		if (nextframe == 1 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("2");
		}
		if (nextframe == 2 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("3");
		}
		if (nextframe == 3 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("4");
		}
		if (nextframe == 4 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("5");
		}
		if (nextframe == 5 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("6");
		}
		if (nextframe == 6 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("7");
		}
		if (nextframe == 7 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("8");
		}
		if (nextframe == 8 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("9");
		}
		if (nextframe == 9 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("10");
		}
		if (nextframe == 10 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("11");
		}
		if (nextframe == 11 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("12");
		}
		if (nextframe == 12 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("13");
		}
		if (nextframe == 13 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("14");
		}
		if (nextframe == 14 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("15");
		}
		if (nextframe == 15 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("16");
		}
		if (nextframe == 16 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("17");
		}
		if (nextframe == 17 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("18");
		}
		if (nextframe == 18 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("19");
		}
		// This is the last step; once nextframe is 20, no test matches and clicks do nothing.
		if (nextframe == 19 && mouseup == 0)
		
		{
			nextframe ++;
			mouseup = 1;
			ones.Play("20");
			
			Globals.levelpassed = 1;
		}
		
		
	}
	
	void OnMouseUp()
	
	
	{
		// Clearing this lets the next press advance one step.
		mouseup = 0;
	}

	}
