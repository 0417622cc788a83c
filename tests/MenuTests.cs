/*
 * Menu and screen tests start the logo, title, sound-test, stage-select and game-over scenes,
 * click at screen points, and read scene loads, sounds, PlayerPrefs values and dumped objects from
 * the printed trace.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests {
	[Fact]
	public void LogoFadesOutAndLoadsTheTitle () {
		Play.Start ("rogo");
		// At frame 239 the fade is still fully black; one frame and 40 more later, the title has
		// loaded and the fade's alpha is 0.
		Assert.Contains ("Fade tag=Untagged pos=(0.00,0.00) sprite=Fade color=(0,0,0,1)", Play.Do ("wait 239", "dump Fade"));
		string shown = Play.Do ("wait 1", "wait 40", "dump");
		Assert.Contains ("scene title", shown);
		Assert.Contains ("sprite=Fade color=(0,0,0,0)", shown);
		Assert.Contains ("text=\"(C) RK-482730 2017-" + DateTime.Now.Year + "\"", shown);
		Assert.Contains ("button_continue tag=Button_Continue pos=(0.00,-0.20) sprite=button_continue color=(0.5,0.5,0.5,1)", shown);
		Assert.Contains ("scene manual", Play.Do ("click 200 70", "wait 105"));
	}

	[Fact]
	public void ContinueIsIgnoredWithoutASaveAndRestoresOne () {
		Play.Start ("title");
		// Each Play.Start opens a fresh prefs file, so this first click finds no save and no stage
		// select loads within 200 frames; writing ContData_CStage 3 before the second click makes
		// it continue at cstage 3.
		Assert.DoesNotContain ("scene ssel", Play.Do ("wait 1", "click 200 100", "wait 200"));
		Play.Start ("title");
		PlayerPrefs.SetInt ("ContData_CStage", 3);
		Assert.Contains ("scene ssel", Play.Do ("wait 1", "click 200 100", "wait 105"));
		Assert.Equal (3, Game_WarpJudge.cstage);
	}
}

public class ScreenTests {
	[Fact]
	public void SoundTestWrapsAndPlaysTheChosenTrack () {
		Play.Start ("stest");
		string shown = Play.Do ("wait 1", "dump CharParent_STestNC", "dump CharParent_BGMTrack", "dump CharParent_SETrack");
		Assert.Contains ("\nSOUND TEST MODE\n", shown);
		Assert.Contains ("\n00\n", shown);
		Assert.Contains ("\n11\n", Play.Do ("click 140 140", "dump CharParent_BGMTrack"));
		Assert.Contains ("bgm bgm10 vol 0.5 once", Play.Do ("click 330 140"));
		// From BGM 11, the right arrow wraps to 00, and playing track 00 prints a stop instead of
		// a track.
		Assert.Contains ("bgm stop", Play.Do ("click 260 140", "click 330 140"));
		// SE numbers wrap the other way too: one left click from 00 shows 26, and one right click
		// from 26 shows 00.
		Assert.Contains ("\n26\n", Play.Do ("click 140 90", "dump CharParent_SETrack"));
		Assert.Contains ("se se26 vol 0.75", Play.Do ("click 330 90"));
		Assert.Contains ("\n00\n", Play.Do ("click 260 90", "dump CharParent_SETrack"));
		Assert.Contains ("scene title", Play.Do ("click 200 30", "wait 105"));
	}

	/// <summary>
	/// Counts direct children only, because enumerating a Transform walks its own child list and
	/// not grandchildren.
	/// </summary>
	static int Children (string name) {
		int n = 0;
		foreach (Transform t in GameObject.Find (name).transform)
			n++;
		return n;
	}

	[Fact]
	public void StageSelectClampsTheStageAndPicksOneCharacter () {
		// These statics outlive earlier tests, since Play.Start does not reset them, so they are
		// pinned here before the scene starts.
		Game_WarpJudge.stage = 0;
		Game_WarpJudge.cstage = 0;
		Game_MyCtrl.mychr = 0;
		Play.Start ("ssel");
		// With cstage 0 the right arrow at (280, 160) stays at STAGE 1, because the choice is
		// clamped to the furthest stage reached.
		Assert.Contains ("\nSTAGE 1\n", Play.Do ("wait 1", "click 280 160", "dump CharParent_Stage"));
		Assert.Equal (10 * 4, Children ("BGParent_StageSel"));
		// Clicking (160, 210) picks the second character: its button turns full colour, the first
		// greys to 0.5, and mychr becomes 1.
		string shown = Play.Do ("click 160 210", "dump");
		Assert.Contains ("button_giko tag=Button_Continue pos=(-0.40,0.90) sprite=button_giko color=(1,1,1,1)", shown);
		Assert.Contains ("button_mona tag=Button_NewGame pos=(-1.20,0.90) sprite=button_mona color=(0.5,0.5,0.5,1)", shown);
		Assert.Equal (1, Game_MyCtrl.mychr);
		Assert.Contains ("scene game", Play.Do ("click 280 30", "wait 105"));
		// With cstage 1, two right clicks stop at STAGE 2 and two left clicks stop at STAGE 1;
		// leaving by (120, 30) saves cstage 1 under ContData_CStage.
		Game_WarpJudge.cstage = 1;
		Play.Start ("ssel");
		Assert.Contains ("\nSTAGE 2\n", Play.Do ("wait 1", "click 280 160", "click 280 160", "dump CharParent_Stage"));
		Assert.Contains ("\nSTAGE 1\n", Play.Do ("click 120 160", "click 120 160", "dump CharParent_Stage"));
		Assert.Contains ("scene title", Play.Do ("click 120 30", "wait 105"));
		Assert.Equal (1, PlayerPrefs.GetInt ("ContData_CStage", -1));
	}

	[Fact]
	public void GameOverContinuesWithFiveLivesOrSavesAndQuits () {
		// zanki 0 and cstage 2 set up a game over: the left button is expected to give five lives
		// and stage select, the right one to save cstage 2 and return to the title.
		Game_WarpJudge.zanki = 0;
		Game_WarpJudge.cstage = 2;
		Play.Start ("over");
		string shown = Play.Do ("wait 1", "dump CharParent_GOverNC");
		Assert.Contains ("bgm bgm10 vol 0.5 once", shown);
		Assert.Contains ("\nGAME OVER\n", shown);
		Assert.Contains ("scene ssel", Play.Do ("click 140 60", "wait 105"));
		Assert.Equal (5, Game_WarpJudge.zanki);
		Play.Start ("over");
		Assert.Contains ("scene title", Play.Do ("wait 1", "click 260 60", "wait 105"));
		Assert.Equal (2, PlayerPrefs.GetInt ("ContData_CStage", -1));
	}
}
