/*
 * Flow tests start the game scene through Play.Stage with chosen stage, furthest-stage and lives
 * values, force a fatal hit or a boss defeat, and read the scene loads, sounds and dumped text
 * from the printed trace.
 */
using UnityEngine;
using Xunit;

public class FlowTests {
	[Fact]
	public void AFatalHitCostsALifeAndReloadsTheStage () {
		Play.Stage (0, 0, 2);
		Assert.Contains ("\nX2\n", Play.Do ("dump CharParent_Zanki"));
		Assert.Contains ("\n########\n", Play.Do ("dump CharParent_Life"));
		// With mylife at 1, the test expects se14, an emptied life bar after 200 frames, then a
		// reload of the game scene with zanki down from 2 to 1.
		Game_MyCtrl.mylife = 1;
		string played = Play.Do ("wait 200", "dump CharParent_Life");
		Assert.Contains ("se se14 vol 0.75", played);
		Assert.Contains ("CharParent_Life tag=Untagged pos=(-1.92,1.08) sprite=- color=(1,1,1,1)\n\n", played);
		Assert.Contains ("scene game", Play.Do ("wait 200"));
		Assert.Equal (1, Game_WarpJudge.zanki);
	}

	[Fact]
	public void AFatalHitWithNoLivesLeftEndsTheGame () {
		// With zanki 0, the same fatal hit is expected to lead to the over scene instead of a
		// reload.
		Play.Stage (0, 0, 0);
		Game_MyCtrl.mylife = 1;
		Assert.Contains ("scene over", Play.Do ("wait 400"));
	}

	[Fact]
	public void BeatingTheBossOfTheFurthestStageOpensTheNext () {
		// Stage 0 with furthest stage 0: beating the boss raises cstage to 1; with furthest stage
		// 3, beating stage 0's boss leaves cstage at 3.
		Game_EnemyBorn enpEB = Play.Stage (0, 0, 5);
		GameObject boss = enpEB.EnemyBorn (-1, 36, 300, 40, false, 0, 0, null);
		string shown = Play.Do ("wait 1", "dump CharParent_Boss");
		Assert.Contains ("bgm bgm7 vol 0.5 loop", shown);
		Assert.Contains ("\n################\n", shown);
		boss.GetComponent<Game_EnemyCtrl> ().DestroyEnemy ();
		Assert.Contains ("scene ssel", Play.Do ("wait 45"));
		Assert.Equal (1, Game_WarpJudge.cstage);
		enpEB = Play.Stage (0, 3, 5);
		boss = enpEB.EnemyBorn (-1, 36, 300, 40, false, 0, 0, null);
		Play.Do ("wait 1");
		boss.GetComponent<Game_EnemyCtrl> ().DestroyEnemy ();
		Assert.Contains ("scene ssel", Play.Do ("wait 45"));
		Assert.Equal (3, Game_WarpJudge.cstage);
	}

	[Fact]
	public void BeatingTheFinalBossRollsTheCredits () {
		Game_EnemyBorn enpEB = Play.Stage (5, 5, 5);
		Play.Do ("wait 1");
		Game_EnemyCtrl boss = Play.Enemy ("Boss6");
		string played = "";
		// Each of up to 16 rounds sets mymutd to 1000 and spawns at the boss's position, stopping
		// once the trace shows the staff roll.
		for (int i = 0; i < 16 && !played.Contains ("scene staffroll"); i++) {
			Game_MyCtrl.mymutd = 1000;
			enpEB.EnemyBorn (-1, 69, boss.GetPos ().x, boss.GetPos ().y, false, 2, 1, null);
			played += Play.Do ("wait 160");
		}
		Assert.Contains ("se se26 vol 0.75", played);
		Assert.Contains ("scene staffroll", played);
	}
}
