// One test for each thing the game's scripts do, then the rules those rest on. The scripts share
// static values, so the tests run one at a time.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so this runs before every test. Destroy removes
	/// kept objects too, which LoadLevel would leave. PlayerPrefs and the Globals not listed here
	/// keep what earlier tests left.
	/// </summary>
	public JobTests()
	{
		// Walks a copy, because each Destroy takes its object out of Scene.objects.
		foreach (GameObject gameObject in Scene.objects.ToArray()) UnityEngine.Object.Destroy(gameObject);
		Application.LoadLevel(0);
		Globals.practicemode = 0;
		Globals.lives = 3;
		Globals.levelpassed = 0;
		MusicGlobal.musicon = 1;
		MusicGlobal.soundfxon = 1;
		MusicGlobal.MemoryMusicPlaying = 0;
	}

	static T Add<T>(string name) where T : Component
	{
		// Reuses an object of that name, so several components can share one object. Awake runs
		// before the caller gets the component.
		return (GameObject.Find(name) ?? new GameObject(name)).AddComponent<T>();
	}

	static void Click(Component component)
	{
		component.gameObject.SendMessage("OnMouseDown");
		component.gameObject.SendMessage("OnMouseUp");
	}

	[Fact]
	public void SplashLoadsTheMenuAfterTheVideoLength()
	{
		Add<Proceed>("Splash");
		// 4.9 seconds is 245 frames and the level is still 0. Five more frames make 250, that is 5
		// seconds, and by then level 1 has loaded.
		Scene.Run(4.9);
		Assert.Equal(0, Application.loadedLevel);
		Scene.Run(0.1);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void MainStartResetsTheRun()
	{
		// All seven are set to 7. No frame runs after Add, so the reset checked below must happen
		// in Awake.
		Globals.levelpassed = Globals.totalscore = Globals.lives = Globals.progresscounter = Globals.speed = Globals.practicemode = Globals.practicelevel = 7;
		Add<MainStart>("Menu");
		Assert.Equal(new[] { 0, 0, 3, 0, 100, 0, 0 }, new[] { Globals.levelpassed, Globals.totalscore, Globals.lives, Globals.progresscounter, Globals.speed, Globals.practicemode, Globals.practicelevel });
	}

	[Fact]
	public void NewGameLoadsARandomLevel()
	{
		Globals.practicemode = 1;
		Click(Add<StartNew>("New"));
		Assert.Equal(1, Globals.logodone);
		Assert.Equal(0, Globals.practicemode);
		// InRange includes both ends, so levels 4 through 12 are accepted.
		Assert.InRange(Application.loadedLevel, 4, 12);
	}

	[Fact]
	public void PracticeMenuLevelsAndBack()
	{
		Click(Add<LoadPractice>("Practice"));
		Assert.Equal(13, Application.loadedLevel);
		Assert.Equal(1, Globals.logodone);
		// Button i loads level 4 + i, so P1 loads 4 and P9 loads 12. Each click loads a level,
		// which removes the button's object, so every round makes a fresh one. Clearing
		// practicemode first proves that each click sets it again.
		Type[] buttons = { typeof(P1), typeof(P2), typeof(P3), typeof(P4), typeof(P5), typeof(P6), typeof(P7), typeof(P8), typeof(P9) };
		for (int i = 0; i < buttons.Length; i++)
		{
			Globals.practicemode = 0;
			Click(new GameObject("P").AddComponent(buttons[i]));
			Assert.Equal(1, Globals.practicemode);
			Assert.Equal(4 + i, Globals.practicelevel);
			Assert.Equal(4 + i, Application.loadedLevel);
		}
		Click(Add<BackMain>("Back"));
		Assert.Equal(0, Globals.practicemode);
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void SettingsAndRestartLoadTheirScenes()
	{
		Click(Add<Settings>("Settings"));
		Assert.Equal(3, Application.loadedLevel);
		Assert.Equal(1, Globals.logodone);
		Click(Add<Restart>("Restart"));
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void StartLevelClearsTheLevelFlags()
	{
		Globals.levelpassed = Globals.targethit = Globals.movecarleft = Globals.movecarright = Globals.movecarup = Globals.Jumping = Globals.keycode = Globals.devilspaperchoice = Globals.playerspaperchoice = 1;
		Add<StartLevel>("Level");
		Assert.Equal(new int[9], new[] { Globals.levelpassed, Globals.targethit, Globals.movecarleft, Globals.movecarright, Globals.movecarup, Globals.Jumping, Globals.keycode, Globals.devilspaperchoice, Globals.playerspaperchoice });
	}

	[Fact]
	public void AFailIsActedOnOnce()
	{
		// Level 4 is loaded first so that the clutter made next survives the load. The check must
		// remove all eight objects.
		Application.LoadLevel(4);
		foreach (string name in new[] { "LevelObjects", "LevelObjects2(Clone)", "Bullethole(Clone)", "TimerBarParts", "Texta", "Textb", "D(Clone)", "S(Clone)" }) new GameObject(name);
		Add<CompletionCheck>("Check");
		Globals.levelpassed = 2;
		// One second is 50 frames. The lives drop from 3 to 2, and the scene then holds exactly
		// Check plus three clones, in the order they were made.
		Scene.Run(1);
		Assert.Equal(2, Globals.lives);
		Assert.Equal(4, Globals.previouslevelnumber);
		Assert.Equal(new[] { "Check", "VideoScreen(Clone)", "FailureVideo(Clone)", "splatsound(Clone)" }, Scene.objects.ConvertAll(gameObject => gameObject.name));
	}

	[Fact]
	public void APassKeepsTheLives()
	{
		Application.LoadLevel(8);
		Add<CompletionCheck>("Check");
		Globals.levelpassed = 1;
		Scene.Run(0.1);
		Assert.Equal(3, Globals.lives);
		Assert.Equal(new[] { "Check", "VideoScreen(Clone)", "PassedVideo(Clone)", "Drinksound(Clone)" }, Scene.objects.ConvertAll(gameObject => gameObject.name));
	}

	[Fact]
	public void TheTextsGoAfterTwoAndAHalfSecondsWithoutAnOutcome()
	{
		new GameObject("Texta");
		new GameObject("Textb");
		Add<CompletionCheck>("Check");
		// 2.4 seconds is 120 frames and both texts remain. Five more frames reach 2.5 seconds, and
		// both are gone.
		Scene.Run(2.4);
		Assert.NotNull(GameObject.Find("Textb"));
		Scene.Run(0.1);
		Assert.Null(GameObject.Find("Texta"));
		Assert.Null(GameObject.Find("Textb"));
	}

	[Theory]
	[InlineData(typeof(paper), 3, 1, "PandR", 3)]
	[InlineData(typeof(Scissors), 1, 1, "SandP", 3)]
	[InlineData(typeof(Stone), 2, 1, "SandS", 3)]
	[InlineData(typeof(paper), 2, 2, "PandS", 2)]
	[InlineData(typeof(Scissors), 3, 2, "SisandR", 2)]
	[InlineData(typeof(Stone), 3, 2, "SandP", 2)]
	public void ThePaperRoundsCutSceneFollowsBothChoicesAndOnlyAFailTakesALife(Type choice, int devil, int outcome, string cutScene, int lives)
	{
		Application.LoadLevel(10);
		Add<CompletionCheck>("Check");
		Component player = new GameObject("Choice").AddComponent(choice);
		// This single frame runs Start on both components before the devil's choice is fixed by
		// hand below.
		Scene.Run(Scene.frameLength);
		Globals.devilspaperchoice = devil;
		// The clicked component keeps its own showmedevil, set through reflection because its type
		// varies by row.
		choice.GetField("showmedevil").SetValue(player, devil);
		Click(player);
		Scene.Run(0.1);
		Assert.Equal(outcome, Globals.levelpassed);
		Assert.Equal(lives, Globals.lives);
		Assert.NotNull(GameObject.Find("VideoScreen(Clone)"));
		Assert.NotNull(GameObject.Find(cutScene + "(Clone)"));
		Assert.Equal(10, Globals.previouslevelnumber);
	}

	[Fact]
	public void NextLevelAvoidsThePreviousOne()
	{
		Start next = Add<Start>("Next");
		Globals.previouslevelnumber = 7;
		// Each click loads a level, which destroys Next, so a new Start component is added after
		// every round. Fifty loads all land in 4 to 12 and never on level 7.
		for (int i = 0; i < 50; i++)
		{
			Click(next);
			Assert.InRange(Application.loadedLevel, 4, 12);
			Assert.NotEqual(7, Application.loadedLevel);
			next = Add<Start>("Next");
		}
	}

	[Fact]
	public void NextLevelDoesNothingInPracticeOrWithNoLives()
	{
		Start next = Add<Start>("Next");
		Globals.practicemode = 1;
		Click(next);
		Globals.practicemode = 0;
		Globals.lives = 0;
		Click(next);
		// Neither click loads a level, so level 0 from the constructor stays.
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void TapsPassOrFail()
	{
		Click(Add<TapButton>("Tap"));
		Assert.Equal(1, Globals.levelpassed);
		Click(Add<lose>("Lose"));
		// levelpassed is 1 for a pass and 2 for a fail, and the last tap overwrites it.
		Assert.Equal(2, Globals.levelpassed);
		Click(Add<win>("Win"));
		Assert.Equal(1, Globals.levelpassed);
	}

	[Fact]
	public void EachPaperChoiceBeatsOneDevilChoice()
	{
		paper devil = Add<paper>("Paper");
		Component[] choices = { devil, Add<Scissors>("Scissors"), Add<Stone>("Stone") };
		// This click comes before any frame has run, so levelpassed stays 0.
		Click(choices[1]);
		Assert.Equal(0, Globals.levelpassed);
		Scene.Run(Scene.frameLength);
		Assert.InRange(Globals.devilspaperchoice, 1, 3);
		// The picks are paper 1, scissors 2 and stone 3. beaten holds the devil choice each pick
		// beats: with devil choice 1, scissors (beaten 1) passes with 1, while paper and stone,
		// including the tie, fail with 2.
		int[] beaten = { 3, 1, 2 };
		for (int devilChoice = 1; devilChoice <= 3; devilChoice++)
		{
			Globals.devilspaperchoice = devil.showmedevil = devilChoice;
			Scene.Run(Scene.frameLength);
			for (int player = 0; player < 3; player++)
			{
				Click(choices[player]);
				Assert.Equal(player + 1, Globals.playerspaperchoice);
				Assert.Equal(beaten[player] == devilChoice ? 1 : 2, Globals.levelpassed);
			}
		}
	}

	[Fact]
	public void TouchingTheManPassesOrFails()
	{
		Collider man = Add<Collider>("Man");
		Collider stranger = Add<Collider>("Stranger");
		// Only the object tagged "Man" counts, so the untagged Stranger below leaves levelpassed
		// as it was.
		man.gameObject.tag = "Man";
		Add<LoudWhistle>("Whistle").gameObject.SendMessage("OnTriggerEnter", man);
		Assert.Equal(1, Globals.levelpassed);
		Hitman hit = Add<Hitman>("Hit");
		hit.gameObject.SendMessage("OnTriggerEnter", stranger);
		Assert.Equal(1, Globals.levelpassed);
		hit.gameObject.SendMessage("OnTriggerEnter", man);
		Assert.Equal(2, Globals.levelpassed);
		Add<Pickup>("Box").gameObject.SendMessage("OnTriggerEnter", man);
		Assert.Equal(1, Globals.levelpassed);
	}

	[Fact]
	public void DraggingKeepsTheGrabOffsetAndHidesTheCursor()
	{
		GameObject box = Add<Pickup>("Box").gameObject;
		box.transform.position = new Vector3(10, 20, 0);
		Input.mousePosition = new Vector3(12, 25, 0);
		box.SendMessage("OnMouseDown");
		Assert.False(Cursor.visible);
		Input.mousePosition = new Vector3(100, 100, 0);
		box.SendMessage("OnMouseDrag");
		// The box sits at (10, 20) and the pointer at (12, 25), so the grab offset is (-2, -5).
		// Moving the pointer to (100, 100) puts the box at (98, 95).
		Assert.Equal(new Vector3(98, 95, 0), box.transform.position);
		box.SendMessage("OnMouseUp");
		Assert.True(Cursor.visible);
	}

	[Fact]
	public void ClimbingPlaysEachClipInTurnAndPassesOnTheTwentieth()
	{
		TapClimbStairs stairs = Add<TapClimbStairs>("Stairs");
		stairs.ones = Add<tk2dSpriteAnimator>("Climber");
		// This frame runs Start before any tap.
		Scene.Run(Scene.frameLength);
		stairs.gameObject.SendMessage("OnMouseDown");
		// Two presses with no release between them count as one tap, so clip "1" is showing.
		stairs.gameObject.SendMessage("OnMouseDown");
		Assert.Equal("1", stairs.ones.shown);
		stairs.gameObject.SendMessage("OnMouseUp");
		for (int tap = 2; tap <= 19; tap++) Click(stairs);
		Assert.Equal("19", stairs.ones.shown);
		Assert.Equal(0, Globals.levelpassed);
		Click(stairs);
		Assert.Equal("20", stairs.ones.shown);
		Assert.Equal(1, Globals.levelpassed);
		Click(stairs);
		// After the twentieth tap, a twenty-first leaves clip "20".
		Assert.Equal("20", stairs.ones.shown);
	}

	[Fact]
	public void TheWhistleMovesThePoliceUp()
	{
		TapWhistle whistle = Add<TapWhistle>("Whistle");
		whistle.police = new GameObject("Police");
		Click(whistle);
		// One click moves the police up by deltaTime * speed / 0.12. With speed 100 that is 0.02 *
		// 100 / 0.12, about 16.67, checked to three decimals.
		Assert.Equal(Time.deltaTime * Globals.speed / 0.12f, whistle.police.transform.position.y, 3);
	}

	[Fact]
	public void MovingObjectsMoveEachFrame()
	{
		MoveDown down = Add<MoveDown>("Down");
		MoveRight right = Add<MoveRight>("Right");
		Scene.Run(0.1);
		// 0.1 seconds is five frames, each moving one step of deltaTime * speed, down for one
		// object and right for the other.
		Assert.Equal(-5 * Time.deltaTime * Globals.speed, down.transform.position.y, 3);
		Assert.Equal(5 * Time.deltaTime * Globals.speed, right.transform.position.x, 3);
	}

	[Fact]
	public void OneLevelVariantIsPlaced()
	{
		Add<ChooseMan>("Chooser");
		Scene.Run(0.1);
		Assert.Single(Scene.objects, gameObject => gameObject.name.StartsWith("LevelObjects"));
	}

	static Results AddResults()
	{
		Results results = Add<Results>("Results");
		// The four text meshes are wired only after Results's Awake has run.
		results.finalrankinggui = Add<tk2dTextMesh>("Rank");
		results.finalscoregui = Add<tk2dTextMesh>("Score");
		results.besteverscoregui = Add<tk2dTextMesh>("Best");
		results.besteverRankgui = Add<tk2dTextMesh>("BestRank");
		return results;
	}

	[Fact]
	public void ResultsSaveAndShowANewBest()
	{
		// The old best of 800 is below 1200, so 1200 is saved and shown. Its rank is "Damien", the
		// band that starts at 1000.
		PlayerPrefs.SetInt("PersonalBest", 800);
		Globals.totalscore = 1200;
		Results results = AddResults();
		Scene.Run(0.1);
		Assert.NotNull(GameObject.Find("RateMePopUp(Clone)"));
		Assert.Equal("1200", results.finalscoregui.shown);
		Assert.Equal("Damien", results.finalrankinggui.shown);
		Assert.Equal(1200, PlayerPrefs.GetInt("PersonalBest"));
		Assert.Equal("1200", results.besteverscoregui.shown);
		Assert.Equal("Damien", results.besteverRankgui.shown);
	}

	[Theory]
	[InlineData(499, "Frankenstein")]
	[InlineData(500, "Norman Bates")]
	[InlineData(1000, "Damien")]
	[InlineData(4500, "Freddy Krueger")]
	public void EachRankBandHoldsItsLowerBoundAndAnEqualBestIsShown(int score, string rank)
	{
		PlayerPrefs.SetInt("PersonalBest", score);
		Globals.totalscore = score;
		Results results = AddResults();
		Scene.Run(Scene.frameLength);
		Assert.Equal(rank, results.finalrankinggui.shown);
		Assert.Equal(rank, results.besteverRankgui.shown);
		Assert.Equal(score.ToString(), results.besteverscoregui.shown);
	}

	[Fact]
	public void PracticeResultsSaveNothing()
	{
		// In practice mode the saved best of 400 stays and both best-ever texts read "Just a
		// Practice".
		PlayerPrefs.SetInt("PersonalBest", 400);
		Globals.practicemode = 1;
		Globals.bestscore = 0;
		Globals.totalscore = 300;
		Results results = AddResults();
		Scene.Run(0.1);
		Assert.Equal("Just a Practice", results.besteverscoregui.shown);
		Assert.Equal("Just a Practice", results.besteverRankgui.shown);
		Assert.Equal(400, PlayerPrefs.GetInt("PersonalBest"));
	}

	[Fact]
	public void RateAndPromotionOpenTheirStorePages()
	{
		StringWriter opened = new StringWriter();
		TextWriter console = Console.Out;
		// OpenURL writes to Console, so swapping Console.Out collects the two addresses in click
		// order.
		Console.SetOut(opened);
		Click(Add<Rate>("Rate"));
		Click(Add<PromoLink>("Promo"));
		Console.SetOut(console);
		string[] addresses = opened.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
		Assert.StartsWith("market://details?id=", addresses[0]);
		Assert.StartsWith("https://", addresses[1]);
	}

	[Fact]
	public void OneMusicObjectPlaysAcrossLoadsAndFollowsMusicon()
	{
		AudioSource music = Add<AudioSource>("Music");
		Add<PlayMusic>("Music");
		// The first frame's Start plays the music. After level 1 loads, Music is still present, so
		// it was kept across the load. The second music object must remove itself by Awake,
		// because no frame runs before the check.
		Scene.Run(Scene.frameLength);
		Assert.True(music.isPlaying);
		Application.LoadLevel(1);
		Add<AudioSource>("Music2");
		Add<PlayMusic>("Music2");
		Assert.Equal(new[] { "Music" }, Scene.objects.ConvertAll(gameObject => gameObject.name));
		MusicGlobal.musicon = 0;
		Scene.Run(Scene.frameLength);
		Assert.False(music.isPlaying);
		MusicGlobal.musicon = 1;
		Scene.Run(Scene.frameLength);
		Assert.True(music.isPlaying);
	}

	[Theory]
	[InlineData(typeof(PlaysFall), 2.2)]
	[InlineData(typeof(Playsdrink), 2.2)]
	[InlineData(typeof(PlayFall), 2.3)]
	[InlineData(typeof(PlaySplat), 3.2)]
	public void SoundsPlayAfterTheirDelay(Type sound, double delay)
	{
		AudioSource source = Add<AudioSource>("Sound");
		source.gameObject.AddComponent(sound);
		// Two frames short of the delay the sound is silent. For 2.2 seconds that is 108 frames,
		// and it plays by 110.
		Scene.Run(delay - 0.04);
		Assert.False(source.isPlaying);
		Scene.Run(0.04);
		Assert.True(source.isPlaying);
	}

	[Fact]
	public void ASoundPlaysAtStartOnlyWhenSoundIsOn()
	{
		AudioSource loud = Add<AudioSource>("Loud");
		loud.gameObject.AddComponent<PlaySound>();
		Scene.Run(Scene.frameLength);
		// The switch is read when each sound starts: Loud started while sound was on and keeps
		// playing, while Quiet starts after it is off.
		MusicGlobal.soundfxon = 0;
		AudioSource quiet = Add<AudioSource>("Quiet");
		quiet.gameObject.AddComponent<PlaySound>();
		Scene.Run(Scene.frameLength);
		Assert.True(loud.isPlaying);
		Assert.False(quiet.isPlaying);
	}
}
