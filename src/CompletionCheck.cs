/*
 * Watches shared Globals state every frame and, the first time a level result appears in the
 * current scene, plays the matching cutscene, clears the level's play objects and updates shared
 * progress. Update reads Globals.levelpassed (2 is handled as a failure, 1 as a pass) and the
 * loaded scene's build index. In scene 10 it also reads the player's and the devil's paper choices
 * to decide which prefabs to spawn from Resources. The resultdetected latch makes the whole
 * reaction happen once: every block requires it to be 0 and sets it to 1. Separately, Awake starts
 * a coroutine that removes the Texta and Textb objects 2.5 seconds after the component wakes,
 * whether or not a result has arrived.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CompletionCheck : MonoBehaviour
{
	/// <summary>
	/// Once-only latch for Update. Every result block requires 0 and sets it to 1, so cutscenes
	/// spawn, lives drop and cleanup runs at most once per component instance. Because the field is
	/// public and serialized, a nonzero value set in the Inspector keeps every block from ever
	/// running.
	/// </summary>
	public int resultdetected;

	/// <summary>
	/// Polled each frame with no early exit. While levelpassed is neither 1 nor 2, or while
	/// playerspaperchoice in scene 10 is outside 1 to 3, no block matches and the check simply
	/// repeats next frame. The blocks are tried in order, and each sets resultdetected, so only the
	/// first match acts. Their levelpassed, scene and choice tests are mutually exclusive anyway,
	/// so reordering them would not change which block runs.
	/// </summary>
	public virtual void  Update ()
	{
 // when level has been failed and cut scene has not been activated and in level 11 and the playerchoice is 1
 		if ((Globals.levelpassed ==2)&&(resultdetected == 0)&&(Application.loadedLevel==10)&&(Globals.playerspaperchoice == 1))
			{
		//if devil paper choice is 1
				if((Globals.playerspaperchoice == 1)&&(Globals.devilspaperchoice == 1))
					{
			 		// Scene 10, failure, player choice 1: devil choices 1 and 2 both show the
			 		// PandS cutscene over a VideoScreen. With devil choice 3 neither inner test
			 		// matches, so no cutscene spawns, yet the cleanup below still runs, the latch
			 		// is set and a life is lost.
			 		GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
			 		GameObject.Instantiate (Resources.Load("Sprites/Level7/PandS",typeof(GameObject)));
					}
		//if devil paper choice is 2						
				if((Globals.playerspaperchoice == 1)&&(Globals.devilspaperchoice == 2))
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level7/PandS",typeof(GameObject)));
					}
		//kill items
					GameObject.Destroy(GameObject.Find("LevelObjects"));
					// Each GameObject.Find returns at most one active object with that exact name,
					// so only a single instance per name is removed here. The destruction takes
					// effect at the end of the frame, after the cutscene prefabs above have
					// already been created.
					GameObject.Destroy(GameObject.Find("LevelObjects(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects2(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects3(Clone)"));
					GameObject.Destroy(GameObject.Find("Bullethole(Clone)"));
					GameObject.Destroy(GameObject.Find("TimerBarParts"));
					GameObject.Destroy(GameObject.Find("Texta"));
					GameObject.Destroy(GameObject.Find("Textb"));
		
					// These four removals repeat in all eight result blocks. Any new object that
					// must vanish on a result has to be added to every copy, or it will survive in
					// the outcomes that were missed.
					GameObject.Destroy(GameObject.Find("D(Clone)"));
					GameObject.Destroy(GameObject.Find("O(Clone)"));
					GameObject.Destroy(GameObject.Find("G(Clone)"));
					GameObject.Destroy(GameObject.Find("S(Clone)"));
		
					// Every block, pass or fail, stores the resolved scene's build index in
					// Globals before closing the latch, so this value is set exactly once per
					// instance.
					Globals.previouslevelnumber = Application.loadedLevel;

					// Closing the latch here keeps the deduction on the next line from repeating
					// every frame. For example, lives goes from 3 to 2 once, not 3, 2, 1 over
					// three frames.
					resultdetected =1;
					// A failure costs one life. None of the pass blocks touch Globals.lives.
					Globals.lives = Globals.lives-1;		
			}
// when level has been passed and cut scene has not been activated and a level has been passed and in level 11			
 		if ((Globals.levelpassed ==1)&&(resultdetected == 0)&&(Application.loadedLevel==10)&&(Globals.playerspaperchoice == 1))
			{
		//if devil paperchoice is 3
				if((Globals.playerspaperchoice == 1)&&(Globals.devilspaperchoice == 3))
					{
			 		// Only devil choice 3 has a cut scene on a pass with player choice 1; other
			 		// devil choices still clear the level.
			 		GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level7/PandR",typeof(GameObject)));
					}
		//kill everything off
		//kill items
					GameObject.Destroy(GameObject.Find("LevelObjects"));
					GameObject.Destroy(GameObject.Find("LevelObjects(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects2(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects3(Clone)"));
					GameObject.Destroy(GameObject.Find("Bullethole(Clone)"));
					GameObject.Destroy(GameObject.Find("TimerBarParts"));
					GameObject.Destroy(GameObject.Find("Texta"));
					GameObject.Destroy(GameObject.Find("Textb"));
						
					GameObject.Destroy(GameObject.Find("D(Clone)"));
					GameObject.Destroy(GameObject.Find("O(Clone)"));
					GameObject.Destroy(GameObject.Find("G(Clone)"));
					GameObject.Destroy(GameObject.Find("S(Clone)"));
					// Passes in scene 10 leave Globals.lives unchanged, unlike the failure block
					// for the same player choice just above.
					Globals.previouslevelnumber = Application.loadedLevel;
		
					resultdetected =1;			
			}
	
	
	

// when level has been failed and cut scene has not been activated and in level 11 and the playerchoice is 3
 		if ((Globals.levelpassed == 2)&&(resultdetected == 0)&&(Application.loadedLevel==10)&&(Globals.playerspaperchoice == 3))
			{
		
		//if devil paper choice is 1
				if((Globals.playerspaperchoice == 3)&&(Globals.devilspaperchoice == 1))
					{
			 		GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					// Scene 10, failure, player choice 3: devil choices 1 and 3 both load SandP.
					// Devil choice 2 gets no cutscene but still clears the level and costs a life.
					GameObject.Instantiate (Resources.Load("Sprites/Level7/SandP",typeof(GameObject)));
					}
		//if devil paper choice is 3
				if((Globals.playerspaperchoice == 3)&&(Globals.devilspaperchoice == 3))
					{
			 		GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level7/SandP",typeof(GameObject)));
					}
		//kill items
					GameObject.Destroy(GameObject.Find("LevelObjects"));
					GameObject.Destroy(GameObject.Find("LevelObjects(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects2(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects3(Clone)"));
					GameObject.Destroy(GameObject.Find("Bullethole(Clone)"));
					GameObject.Destroy(GameObject.Find("TimerBarParts"));
					GameObject.Destroy(GameObject.Find("Texta"));
					GameObject.Destroy(GameObject.Find("Textb"));
					GameObject.Destroy(GameObject.Find("D(Clone)"));
					GameObject.Destroy(GameObject.Find("O(Clone)"));
					GameObject.Destroy(GameObject.Find("G(Clone)"));
					GameObject.Destroy(GameObject.Find("S(Clone)"));
					Globals.previouslevelnumber = Application.loadedLevel;
		
					// Here the life is deducted before the latch is set, the reverse of the first
					// block. Nothing in between reads either value, so the order has no effect.
					Globals.lives = Globals.lives-1;
					resultdetected =1;			
			}
	
	
// when level has been passed and cut scene has not been activated and a level has been passed and in level 11
 		if ((Globals.levelpassed ==1)&&(resultdetected == 0)&&(Application.loadedLevel==10)&&(Globals.playerspaperchoice == 3))
			{
		//if devil paper choice is 2
				if((Globals.playerspaperchoice == 3)&&(Globals.devilspaperchoice == 2))
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					// Scene 10, pass, player choice 3: only devil choice 2 produces a cutscene
					// (SandS). Devil choices 1 and 3 just clear the level and close the latch.
					GameObject.Instantiate (Resources.Load("Sprites/Level7/SandS",typeof(GameObject)));
					}
		//kill everything off
		//kill items
					GameObject.Destroy(GameObject.Find("LevelObjects"));
					GameObject.Destroy(GameObject.Find("LevelObjects(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects2(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects3(Clone)"));
					GameObject.Destroy(GameObject.Find("Bullethole(Clone)"));
					GameObject.Destroy(GameObject.Find("TimerBarParts"));
					GameObject.Destroy(GameObject.Find("Texta"));
					GameObject.Destroy(GameObject.Find("Textb"));
						
					GameObject.Destroy(GameObject.Find("D(Clone)"));
					GameObject.Destroy(GameObject.Find("O(Clone)"));
					GameObject.Destroy(GameObject.Find("G(Clone)"));
					GameObject.Destroy(GameObject.Find("S(Clone)"));
				
					Globals.previouslevelnumber = Application.loadedLevel;
		
					resultdetected =1;			
			}

// when level has been failed and cut scene has not been activated and in level 11 and the playerchoice is 2
 		if ((Globals.levelpassed ==2)&&(resultdetected == 0)&&(Application.loadedLevel==10)&&(Globals.playerspaperchoice == 2))
			{
				
		//if devil paper choice is 2
				if((Globals.playerspaperchoice == 2)&&(Globals.devilspaperchoice == 2))
					{
			 		GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					// Scene 10, failure, player choice 2: devil choices 2 and 3 both load SisandR.
					// Devil choice 1 falls through with cleanup and a lost life but no cutscene.
					GameObject.Instantiate (Resources.Load("Sprites/Level7/SisandR",typeof(GameObject)));
					}
		//if devil paper choice is 3
				if((Globals.playerspaperchoice == 2)&&(Globals.devilspaperchoice == 3))
					{
			 		GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level7/SisandR",typeof(GameObject)));
					}
		//kill items
					GameObject.Destroy(GameObject.Find("LevelObjects"));
					GameObject.Destroy(GameObject.Find("LevelObjects(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects2(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects3(Clone)"));
					GameObject.Destroy(GameObject.Find("Bullethole(Clone)"));
					GameObject.Destroy(GameObject.Find("TimerBarParts"));
					GameObject.Destroy(GameObject.Find("Texta"));
					GameObject.Destroy(GameObject.Find("Textb"));
						
					GameObject.Destroy(GameObject.Find("D(Clone)"));
					GameObject.Destroy(GameObject.Find("O(Clone)"));
					GameObject.Destroy(GameObject.Find("G(Clone)"));
					GameObject.Destroy(GameObject.Find("S(Clone)"));
						
					Globals.previouslevelnumber = Application.loadedLevel;
		
					Globals.lives = Globals.lives-1;
					resultdetected =1;			
			}
// when level has been passed and cut scene has not been activated and a level has been passed and in level 11			
 		if ((Globals.levelpassed ==1)&&(resultdetected == 0)&&(Application.loadedLevel==10)&&(Globals.playerspaperchoice == 2))
			{
		//if devil paperchoice is 1
				if((Globals.playerspaperchoice == 2)&&(Globals.devilspaperchoice == 1))
					{
			 		GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					// Scene 10, pass, player choice 2: only devil choice 1 gets a cutscene, and it
					// loads the same SandP prefab used by the player-choice-3 failure block. For
					// example, player 2 against devil 1 shows SandP on a pass but nothing on a
					// failure.
					GameObject.Instantiate (Resources.Load("Sprites/Level7/SandP",typeof(GameObject)));
					}
		//kill everything off
		//kill items
					GameObject.Destroy(GameObject.Find("LevelObjects"));
					GameObject.Destroy(GameObject.Find("LevelObjects(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects2(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects3(Clone)"));
					GameObject.Destroy(GameObject.Find("Bullethole(Clone)"));
					GameObject.Destroy(GameObject.Find("TimerBarParts"));
					GameObject.Destroy(GameObject.Find("Texta"));
					GameObject.Destroy(GameObject.Find("Textb"));
						
					GameObject.Destroy(GameObject.Find("D(Clone)"));
					GameObject.Destroy(GameObject.Find("O(Clone)"));
					GameObject.Destroy(GameObject.Find("G(Clone)"));
					GameObject.Destroy(GameObject.Find("S(Clone)"));
						
					Globals.previouslevelnumber = Application.loadedLevel;
					// Last of the scene-10 blocks. Any paper choice outside 1 to 3 reaches past
					// here with the latch still open, so scene 10 keeps waiting.
					resultdetected =1;			
			}			
	
		
// when level has been failed and cut scene has not been activated						
		if ((Globals.levelpassed ==2)&&(resultdetected == 0)&&(Application.loadedLevel!=10))
			{
				// Failure outside scene 10 maps build indexes 4 to 9 onto the Level1 to Level6
				// folders, 11 onto Level8 and 12 onto Level9. Any other index, such as 3 or 13,
				// spawns nothing but still runs the cleanup, records the index and costs a life.
				if(Application.loadedLevel == 4)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level1/FailureVideo",typeof(GameObject)));
					// Index 4 adds a third prefab beside the screen and video. Indexes 7 and 9 do
					// the same below with their own extra prefab.
					GameObject.Instantiate (Resources.Load("Sprites/Level1/splatsound",typeof(GameObject)));
					}
				if(Application.loadedLevel == 5)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level2/FailureVideo",typeof(GameObject)));
					}
				if(Application.loadedLevel == 6)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level3/FailureVideo",typeof(GameObject)));
					}
				if(Application.loadedLevel == 7)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level4/FailureVideo",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level4/FireSound",typeof(GameObject)));
					}
				if(Application.loadedLevel == 8)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level5/FailureVideo",typeof(GameObject)));
					}
				if(Application.loadedLevel == 9)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level6/FailureVideo",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level6/PianoCrash",typeof(GameObject)));
					}
				if(Application.loadedLevel == 11)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level8/FailureVideo",typeof(GameObject)));
					}
				if(Application.loadedLevel == 12)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level9/FailureVideo",typeof(GameObject)));
					}
//kill items
					GameObject.Destroy(GameObject.Find("LevelObjects"));
					GameObject.Destroy(GameObject.Find("LevelObjects(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects2(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects3(Clone)"));
					GameObject.Destroy(GameObject.Find("Bullethole(Clone)"));
					GameObject.Destroy(GameObject.Find("TimerBarParts"));
					GameObject.Destroy(GameObject.Find("Texta"));
					GameObject.Destroy(GameObject.Find("Textb"));
		
					GameObject.Destroy(GameObject.Find("D(Clone)"));
					GameObject.Destroy(GameObject.Find("O(Clone)"));
					GameObject.Destroy(GameObject.Find("G(Clone)"));
					GameObject.Destroy(GameObject.Find("S(Clone)"));
		
					// Recorded for every scene index, including unlisted ones that got no
					// cutscene.
					Globals.previouslevelnumber = Application.loadedLevel;
	
					resultdetected =1;
					// Same single life deduction as the scene-10 failures. It is guarded by the
					// latch set just above.
					Globals.lives = Globals.lives-1;			
			}

// when level has been passed and cut scene has not been activated						
		if ((Globals.levelpassed ==1)&&(resultdetected == 0)&&(Application.loadedLevel!=10))
			{
				// Pass outside scene 10 uses the same index-to-folder mapping as the failure block
				// but loads PassedVideo instead of FailureVideo. Unlisted indexes again clear the
				// level without a cutscene, and lives are left alone.
				if(Application.loadedLevel == 4)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level1/PassedVideo",typeof(GameObject)));
					}
				if(Application.loadedLevel == 5)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level2/PassedVideo",typeof(GameObject)));
					}
				if(Application.loadedLevel == 6)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level3/PassedVideo",typeof(GameObject)));
					}
				if(Application.loadedLevel == 7)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level4/PassedVideo",typeof(GameObject)));
					}
				if(Application.loadedLevel == 8)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level5/PassedVideo",typeof(GameObject)));
					// Index 8 spawns an extra prefab only on a pass. Its failure branch loads just
					// the screen and video.
					GameObject.Instantiate (Resources.Load("Sprites/Level5/Drinksound",typeof(GameObject)));
					}
				if(Application.loadedLevel == 9)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level6/PassedVideo",typeof(GameObject)));
					// Index 9 spawns PianoCrash on both outcomes, so that prefab plays whether the
					// level was passed or failed.
					GameObject.Instantiate (Resources.Load("Sprites/Level6/PianoCrash",typeof(GameObject)));
					}
				if(Application.loadedLevel == 11)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level8/PassedVideo",typeof(GameObject)));
					}
				if(Application.loadedLevel == 12)
					{
					GameObject.Instantiate (Resources.Load("Sprites/MoiveScreen/VideoScreen",typeof(GameObject)));
					GameObject.Instantiate (Resources.Load("Sprites/Level9/PassedVideo",typeof(GameObject)));
					}
//kill items
					GameObject.Destroy(GameObject.Find("LevelObjects"));
					GameObject.Destroy(GameObject.Find("LevelObjects(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects2(Clone)"));
					GameObject.Destroy(GameObject.Find("LevelObjects3(Clone)"));
					GameObject.Destroy(GameObject.Find("Bullethole(Clone)"));
					GameObject.Destroy(GameObject.Find("TimerBarParts"));
					GameObject.Destroy(GameObject.Find("Texta"));
					GameObject.Destroy(GameObject.Find("Textb"));
						
					GameObject.Destroy(GameObject.Find("D(Clone)"));
					GameObject.Destroy(GameObject.Find("O(Clone)"));
					GameObject.Destroy(GameObject.Find("G(Clone)"));
					GameObject.Destroy(GameObject.Find("S(Clone)"));
				
					// A pass keeps lives unchanged.
					Globals.previouslevelnumber = Application.loadedLevel;
				
					// After this no block in Update can act again for this instance, even if
					// Globals.levelpassed later changes.
					resultdetected =1;			
			}		
	}
	/// <summary>
	/// Awake runs once before the first Update, so the text timer starts when the component is
	/// created, independent of any result.
	/// </summary>
	public virtual void  Awake (){	
		StartCoroutine (texttime ());
}
	
	/// <summary>
	/// Removes the same two text objects that every result block also removes. Whichever runs first
	/// takes them, and Find in the later one no longer sees them.
	/// </summary>
	public virtual IEnumerator  texttime (){
			
			// WaitForSeconds counts scaled game time, so the text stays up while Time.timeScale is
			// 0. If this GameObject is deactivated or destroyed before the wait ends, the
			// coroutine stops and the removal below never happens.
			yield return new WaitForSeconds (2.5f);
			// Find sees only active objects, so a Texta that is inactive at this moment is left in
			// place.
			GameObject.Destroy(GameObject.Find("Texta"));
			GameObject.Destroy(GameObject.Find("Textb"));	
	}	
}
