/*
 * Starts the game with touch input and checks that touches at fixed screen points move, attack,
 * jump and pause: a touch at (200, 200), away from the buttons, leaves the player at x 40 on the
 * ground, and the button at (380, 212) toggles pausef.
 */
using Xunit;

public class TouchTests {
	[Fact]
	public void TheOnScreenButtonsDriveThePlayer () {
		Game_WarpJudge.stage = 0;
		Game_MyCtrl.mychr = 0;
		Play.Start ("game", true);
		Play.Do ("wait 1", "touch 200 200", "wait 20", "untouch", "wait 5");
		Assert.Equal (40, Game_MyCtrl.myx);
		Assert.Equal (0, Game_MyCtrl.myj);
		Assert.Contains ("se se6 vol 0.75", Play.Do ("touch 324 28", "wait 10", "untouch"));
		Play.Do ("touch 76 48", "wait 20", "untouch");
		Assert.True (Game_MyCtrl.myx > 60);
		Assert.Contains ("se se4 vol 0.75", Play.Do ("touch 372 28", "wait 2", "untouch"));
		Assert.Equal (1, Game_MyCtrl.myj);
		Play.Do ("touch 380 212", "wait 1", "untouch", "wait 1");
		Assert.True (Game_WarpJudge.pausef);
		Play.Do ("touch 380 212", "wait 1", "untouch", "wait 1");
		Assert.False (Game_WarpJudge.pausef);
	}
}
