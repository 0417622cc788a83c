/*
 * Plays the staff roll scene from its start and checks, by frame counts, the music, Mona's sprite
 * change, the cloned roll text and cast, the closing message, the removal of the clones and the
 * click back to stage select.
 */
using UnityEngine;
using Xunit;

public class StaffRollTests {
	[Fact]
	public void TheRollRunsToItsEndAndAClickReturnsToSelect () {
		Play.Start ("staffroll");
		Assert.Contains ("bgm bgm9 vol 0.5 loop", Play.Do ("wait 1"));
		Assert.Contains ("sprite=myChr0", Play.Do ("dump Mona"));
		Assert.Contains ("sprite=myChr1", Play.Do ("wait 8", "dump Mona"));
		Assert.Contains ("\nMONA'S ADVENTURE II\n", Play.Do ("wait 88", "dump CharParent_SR(Clone)"));
		Play.Do ("wait 208");
		SpriteRenderer cast = GameObject.Find ("CastObject_SR(Clone)").GetComponent<SpriteRenderer> ();
		Assert.True (cast.sprite.name == "srChr0" && cast.flipX);
		Assert.Contains ("\nTHANKS FOR PLAYING!!\n", Play.Do ("wait 6000", "dump CharParent_TFP"));
		Assert.Null (GameObject.Find ("CharParent_SR(Clone)"));
		Assert.Null (GameObject.Find ("CastObject_SR(Clone)"));
		Assert.Contains ("scene ssel", Play.Do ("click 200 120", "wait 46"));
	}
}
