/*
 * Shows the final score and its rank band, plus the stored personal best and its band, and saves a
 * new best to PlayerPrefs. Start runs once to spawn the rating popup and load the best score.
 * Update then refreshes every label each frame. Practice mode never reads or writes the stored
 * best and leaves both best labels as Start set them.
 */
using UnityEngine;

public class Results : MonoBehaviour
{

	public tk2dTextMesh finalrankinggui;
	public tk2dTextMesh finalscoregui;
	public tk2dTextMesh besteverscoregui;
	public tk2dTextMesh besteverRankgui;
	
	// Use this for initialization
	void Start () 
	{
	
	
	// Spawns the rating popup prefab from Resources each time this screen starts.
	Instantiate(Resources.Load("Sprites/Rate/RateMePopUp", typeof(GameObject)));


	// In practice mode bestscore is not loaded, and the best labels keep "Just a Practice".
	if (Globals.practicemode == 0)	Globals.bestscore = PlayerPrefs.GetInt("PersonalBest");
		
	
	if (Globals.practicemode == 1)	
	{
		besteverRankgui.text =	"Just a Practice";
		besteverRankgui.Commit();
		besteverscoregui.text =	"Just a Practice";
		besteverscoregui.Commit();
	}
	
	}
	
	// Update is called once per frame
	void Update ()
	
	{
		
		// Because bestscore is reloaded further down, this runs on a single frame: a score of 1200
		// over a stored 900 saves 1200, then bestscore becomes 1200 and the test fails from then
		// on.
		if (Globals.practicemode == 0 && Globals.totalscore > Globals.bestscore )
		{	
		PlayerPrefs.SetInt("PersonalBest",Globals.totalscore);
		besteverscoregui.text = Globals.totalscore.ToString();
		besteverscoregui.Commit();
		}
		
		finalscoregui.text = Globals.totalscore.ToString();
		finalscoregui.Commit();
		
		// There are eight bands, and each lower bound is inclusive, so a score of 500 ranks in the
		// second band and 4500 in the last.
		if (Globals.totalscore <500)
		{
			
			finalrankinggui.text = "Frankenstein";
			finalrankinggui.Commit();
		}
		if (Globals.totalscore >=500 && Globals.totalscore <1000)
		{
			finalrankinggui.text = "Norman Bates";
			finalrankinggui.Commit();
		}
		if (Globals.totalscore >=1000 && Globals.totalscore <1800)
		{
			finalrankinggui.text = "Damien";
			finalrankinggui.Commit();
		}
		if (Globals.totalscore >=1800 && Globals.totalscore <2300)
		{
			finalrankinggui.text = "Candyman";
			finalrankinggui.Commit();
		}
		if (Globals.totalscore >=2300 && Globals.totalscore <3000)
		{
			finalrankinggui.text = "Dracula";
			finalrankinggui.Commit();
		}
		if (Globals.totalscore >=3000 && Globals.totalscore <3800)
		{
			finalrankinggui.text = "Hannibal Lecter";
			finalrankinggui.Commit();
		}
		if (Globals.totalscore >=3800 && Globals.totalscore <4500)
		{
			finalrankinggui.text = "Jason Voorhees";
			finalrankinggui.Commit();
		}
		if (Globals.totalscore >=4500)
		{
			finalrankinggui.text = "Freddy Krueger";
			finalrankinggui.Commit();
		}
		
		// Returns before the best-score labels, so practice mode never touches them.
		if (Globals.practicemode == 1)	return;
		
		// When no new best was set this frame, the label shows the stored best.
		if (Globals.totalscore <= Globals.bestscore)
		
		{
			besteverscoregui.text = Globals.bestscore.ToString();
			besteverscoregui.Commit();
		}
		
		// GetInt returns 0 when no best is stored, which ranks it in the lowest band.
		Globals.bestscore = PlayerPrefs.GetInt("PersonalBest");
		
		
		
		
		// The same bands as the current-score rank above.
		if (Globals.bestscore <500)
		{
			
			besteverRankgui.text = "Frankenstein";
			besteverRankgui.Commit();
		}
		if (Globals.bestscore >=500 && Globals.bestscore <1000)
		{
			besteverRankgui.text = "Norman Bates";
			besteverRankgui.Commit();
		}
		if (Globals.bestscore >=1000 && Globals.bestscore <1800)
		{
			besteverRankgui.text = "Damien";
			besteverRankgui.Commit();
		}
		if (Globals.bestscore >=1800 && Globals.bestscore <2300)
		{
			besteverRankgui.text = "Candyman";
			besteverRankgui.Commit();
		}
		if (Globals.bestscore >=2300 && Globals.bestscore <3000)
		{
			besteverRankgui.text = "Dracula";
			besteverRankgui.Commit();
		}
		if (Globals.bestscore >=3000 && Globals.bestscore <3800)
		{
			besteverRankgui.text = "Hannibal Lecter";
			besteverRankgui.Commit();
		}
		if (Globals.bestscore >=3800 && Globals.bestscore <4500)
		{
			besteverRankgui.text = "Jason Voorhees";
			besteverRankgui.Commit();
		}
		if (Globals.bestscore >=4500)
		{
			besteverRankgui.text = "Freddy Krueger";
			besteverRankgui.Commit();
		}
		
		
		
		
		
		
		
		
	}
	}
