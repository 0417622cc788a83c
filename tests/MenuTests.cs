using System;
using UnityEngine;
using Xunit;

public class MenuTests {
	[Fact]
	public void LogoFadesOutAndLoadsTheTitle () {
		Play.Start ("rogo");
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
		Assert.DoesNotContain ("scene", Play.Do ("wait 1", "click 200 100", "wait 200"));
		Play.Start ("title");
		PlayerPrefs.SetInt ("ContData_CStage", 3);
		Assert.Contains ("scene ssel", Play.Do ("wait 1", "click 200 100", "wait 105"));
		Assert.Equal (3, Game_WarpJudge.cstage);
	}
}
