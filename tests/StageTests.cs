/*
 * Stage tests check that starting the game scene resets the player and stage statics and that the
 * view follows the player, then call SpHitBG directly on a small hand-built map to check how
 * landing, ice and walls change each mover's position and speeds.
 */
using UnityEngine;
using Xunit;

public class StageTests {
	[Fact]
	public void AStageStartsFreshAndTheViewFollowsThePlayer () {
		// Each static below gets a leftover value, so the assertions after the first frame show
		// every one of them reset.
		Game_MyCtrl.mylife = -1;
		Game_MyCtrl.mypow = 10;
		Game_MyCtrl.myatc = 2;
		Game_MyCtrl.mydam = 5;
		Game_MyCtrl.mycvx = 3;
		Game_MyCtrl.mys = true;
		Game_MyCtrl.mylift = new GameObject ("OldLift");
		Game_WarpJudge.pausef = true;
		Game_WarpJudge.missf = true;
		Game_WarpJudge.bossob = new GameObject ("OldBoss");
		Game_WarpJudge.stage = 1;
		Game_MyCtrl.mychr = 2;
		Play.Start ("game");
		Assert.Contains ("bgm bgm2 vol 0.5 loop", Play.Do ("wait 1"));
		Assert.Equal (1, Game_WarpJudge.gamef);
		Assert.False (Game_WarpJudge.pausef || Game_WarpJudge.missf || Game_WarpJudge.bossob);
		Assert.Equal (8, Game_MyCtrl.mylife);
		Assert.Equal (0, Game_MyCtrl.mypow);
		Assert.Equal (0, Game_MyCtrl.myatc + Game_MyCtrl.mydam + Game_MyCtrl.myj);
		Assert.True (Game_MyCtrl.mycvx == 0 && !Game_MyCtrl.mys && !Game_MyCtrl.mylift && Game_MyCtrl.myh == 1);
		Assert.True (Game_MyCtrl.pfats >= 6 && Game_MyCtrl.pfats % 3 == 0);
		Assert.Equal (47, Game_MyCtrl.myy);
		Play.Do ("hold Right", "wait 150");
		Assert.True (Game_FieldScrl.scrx > 0);
		// After 150 frames of holding Right, myx minus scrx is expected to stay between 196 and
		// 204.
		Assert.InRange (Game_MyCtrl.myx - Game_FieldScrl.scrx, 196, 204);
		float x = Game_MyCtrl.myx;
		// The first Pause press freezes the player for 30 frames; the second resumes, and since
		// Right is still held, x grows again.
		Play.Do ("hold Pause", "wait 1", "release Pause", "wait 30");
		Assert.Equal (x, Game_MyCtrl.myx);
		Play.Do ("hold Pause", "wait 1", "release Pause", "wait 30");
		Assert.True (Game_MyCtrl.myx > x);
	}

	// A 6x6 map: a floor row with ice at column 1, a one-cell wall at column 4, open elsewhere.
	static string Move (int num, float x, float y, float vx, float vy, float cvx, float cvy) {
		Game_StageInit.fldw = 6;
		Game_StageInit.fldh = 6;
		// Cells are indexed row * 6 + column, so indices 0 to 5 form the floor row and 2 * 6 + 4
		// is row 2, column 4; cells are 16 pixels wide.
		Game_StageInit.fld = new int[36];
		for (int i = 0; i < 6; i++)
			Game_StageInit.fld [i] = 1;
		Game_StageInit.fld [1] = 2;
		Game_StageInit.fld [2 * 6 + 4] = 1;
		// The new x and y come back in r.x and r.y and the resulting cvx and cvy in r.z and r.w,
		// joined into one string for the asserts.
		Vector4 r = new Game_SpHitBG ().SpHitBG (num, x, y, 0, 0, 14, 14, vx, vy, cvx, cvy);
		return r.x + " " + r.y + " " + r.z + " " + r.w;
	}

	[Fact]
	public void ThePlayerLandsOnTheFloorAndReadsIce () {
		Play.Start ("title");
		Game_MyCtrl.mylift = null;
		Game_MyCtrl.myj = 1;
		Game_MyCtrl.mydj = 1;
		// A 14-pixel mover falling from y 28 lands at 23, the floor top 16 plus half its height 7;
		// x 24 lies in column 1 (16..32), so it reads ice and plays se5.
		Assert.Equal ("24 23 0 0", Move (-1, 24, 28, 0, -6.5f, 0, -6.5f));
		Assert.True (Game_MyCtrl.myj == 0 && Game_MyCtrl.mydj == 0 && Game_MyCtrl.myice);
		Assert.Contains ("se se5 vol 0.75", Play.Do ());
		// x 56 lies in column 3, plain floor, so myice clears and no sound is printed.
		Move (-1, 56, 23, 0, -0.25f, 0, -0.25f);
		Assert.False (Game_MyCtrl.myice);
		Assert.Equal ("", Play.Do ());
		// In open air with no lift, myj becomes 1; with a lift set, it stays 0.
		Move (-1, 24, 60, 1, 2, 1, 2);
		Assert.Equal (1, Game_MyCtrl.myj);
		Game_MyCtrl.mylift = new GameObject ("Lift");
		Game_MyCtrl.myj = 0;
		Move (-1, 24, 60, 0, 2, 0, 2);
		Assert.Equal (0, Game_MyCtrl.myj);
		Game_MyCtrl.mylift = null;
	}

	[Fact]
	public void EachMoverGetsItsOwnAnswerFromAWall () {
		// Unblocked, the speeds come back as they were; ceilings and floors zero cvy.
		Assert.Equal ("25 62 1.5 2", Move (0, 24, 60, 1, 2, 1.5f, 2));
		// Six rows of 16 pixels put the top edge at 96, so rising from 80 by 12 stops at 96 − 7 =
		// 89, and cvy becomes 0.
		Assert.Equal ("24 89 1 0", Move (0, 24, 80, 0, 12, 1, 12));
		// A 20-pixel shot does not pass the one-cell wall at x 64..80; shots stop (cvx 0).
		Assert.Equal ("57 40 0 0", Move (42, 44, 40, 20, 0, 20, 0));
		Assert.Equal ("0", Move (48, 44, 40, 20, 0, 3, 0).Split (' ') [2]);
		// The missile reads 100 on any contact, Boss1 bounces up at 5.625, walkers turn back.
		Assert.Equal ("100", Move (53, 24, 24, 0, -3, 2, -3).Split (' ') [2]);
		Assert.Equal ("57 40 -4 5.625", Move (36, 50, 40, 8, 0, 4, 0));
		Assert.Equal ("-1.25", Move (0, 56, 40, 2, 0, 1.25f, 0).Split (' ') [2]);
	}
}
