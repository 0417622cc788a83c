/*
 * Enemy tests start stage 0 through Play.Stage, drive it with input and wait commands or with
 * direct calls on the spawner and on enemies, then read the enemy table flags and enemy state
 * back.
 */
using System.Collections.Generic;
using Xunit;

public class EnemyTests {
	[Fact]
	public void ThePlayersShotIsItsOwn () {
		Play.Stage (0);
		// Attack is held for a single frame, and the ten frames after it let the shot exist before
		// Play.Enemy looks it up by its sprite name.
		Play.Do ("hold Attack", "wait 1", "release Attack", "wait 10");
		Game_EnemyCtrl shot = Play.Enemy ("Shot0");
		Assert.Equal (1, shot.GetAct (1));
		Assert.Equal (0, shot.GetHitT (0));
	}

	[Fact]
	public void TableEntriesAreBornAsTheyNearTheViewAndComeBackOnlyAfterLeavingIt () {
		Play.Stage (0);
		// Dokuo (x 232) and Slidem (x 424) are in the first view and its band; Moukoneyo (552) is not.
		Assert.Equal (new[] { true, true, false }, new[] { Game_StageInit.fldenf [0], Game_StageInit.fldenf [1], Game_StageInit.fldenf [2] });
		// Moving the player to x 330 is expected to bring the third entry, at x 552, in range so
		// it is born within one frame.
		Game_MyCtrl.myx = 330;
		Play.Do ("wait 1");
		Assert.True (Game_StageInit.fldenf [2]);
		Play.Enemy ("Dokuo").DestroyEnemy ();
		Play.Do ("wait 2");
		Assert.False (Game_StageInit.fldenf [0]);
		Assert.Null (Play.Enemy ("Dokuo"));
		// Dokuo is not born again while the player stays near x 232, so the player goes out to 900
		// and back to 40 before it is expected to reappear.
		Game_MyCtrl.myx = 900;
		Play.Do ("wait 2");
		Game_MyCtrl.myx = 40;
		Play.Do ("wait 2");
		Assert.NotNull (Play.Enemy ("Dokuo"));
	}

	[Fact]
	public void CisClashBlowsUpEnemiesAndHurtsBosses () {
		Game_EnemyBorn enpEB = Play.Stage (0);
		// Play.Enemy finds the enemy spawned by this call under the sprite name Boss1; after
		// ClashEnemys, Dokuo is expected to be gone and the boss to keep 15 life.
		enpEB.EnemyBorn (-1, 36, 300, 40, false, 0, 0, null);
		Play.Do ("wait 2");
		Game_EnemyCtrl boss = Play.Enemy ("Boss1");
		Assert.True (Game_StageInit.fldenf [0] && Play.Enemy ("Dokuo") != null);
		enpEB.ClashEnemys ();
		Play.Do ("wait 3");
		Assert.Null (Play.Enemy ("Dokuo"));
		Assert.Equal (15, boss.GetLife ());
	}

	[Fact]
	public void Boss3ChoosesEachOfItsThreeRetreats () {
		Game_EnemyBorn enpEB = Play.Stage (0);
		// Forty bosses roll at once at the end of their first idle countdown; each retreat has 30% or more.
		for (int i = 0; i < 40; i++)
			enpEB.EnemyBorn (-1, 38, 300, 120, false, 0, 0, null);
		Play.Do ("wait 32");
		SortedSet<float> patterns = new SortedSet<float> ();
		foreach (Game_EnemyCtrl boss in Play.Enemies ("Boss3"))
			patterns.Add (boss.GetAct (1));
		// The SortedSet drops duplicates, so the test only needs each retreat once among forty; at
		// 30% each, the chance that one is missing is at most 3 × 0.7^40, about 2 in a million.
		Assert.Equal (new float[] { 1, 2, 3 }, patterns);
	}
}
