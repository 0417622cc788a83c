/*
 * Runs per-frame behaviour for many kinds of objects, from hostile walkers, traps, lifts, pickups
 * and bosses to shots, attached pieces and bursts, choosing one routine each frame from the
 * integer kind enn. EBorn has to run first: it caches the renderer, collider, spawner, stage and
 * sound objects, sizes the box for the kind, and stores position and the two action values in ena.
 * Update then runs the routine, removes objects that are far away, maps world pixels onto the
 * transform and ticks the hit-blink timer. Routines spawn further objects through
 * Game_EnemyBorn.EnemyBorn and read or write static state on Game_MyCtrl, Game_WarpJudge and
 * Game_FieldScrl. The trigger callbacks handle contact damage, pickups, lift riding and damage
 * from player-side attacks.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Game_EnemyCtrl : MonoBehaviour
{
	/// <summary>
	/// Slot in Game_StageInit.fldenf that DestroyEnemy clears; -1 means no slot, and every
	/// EnemyBorn call made in this file passes -1.
	/// </summary>
	private int enid;
	/// <summary>
	/// Kind number chosen at spawn. Update dispatches on it and many checks use its ranges: below
	/// 20 hostile kinds and traps, 20 to 32 lifts, 33 to 35 pickups, 36 to 41 bosses, 42 and up
	/// shots, attached pieces and bursts.
	/// </summary>
	private int enn;
	/// <summary>
	/// World position in pixels, with y growing upward. Update converts it to the transform every
	/// frame, so the routines only ever move enx and eny.
	/// </summary>
	private float enx;
	private float eny;
	/// <summary>
	/// Displacement applied this frame. Each routine zeroes it before adding the carried speed, so
	/// GetVec reports a single frame's step. Attached pieces add that step to follow their parent,
	/// and the lift code compares it with the player's vertical speed.
	/// </summary>
	private float envx;
	private float envy;
	/// <summary>
	/// Carried speed that persists between frames. Gravity, steering and the helper call all change
	/// it.
	/// </summary>
	private float encvx;
	private float encvy;
	/// <summary>
	/// True once a boss is defeated, or when passed in at spawn. Living-phase code is skipped, and
	/// the bosses switch to their falling or fading branch.
	/// </summary>
	private bool endie;
	/// <summary>
	/// Frames since spawn, counted only on frames when the routine actually ran. EBorn resets it to
	/// 0, which is why every routine does its setup under ent == 0.
	/// </summary>
	private int ent;
	/// <summary>
	/// Guard flag. While it is true and enmutd has run out, player attacks are deflected instead of
	/// dealing damage.
	/// </summary>
	private bool eng;
	private float enlife;
	/// <summary>
	/// Hit timer counted down in Update. Non-boss kinds skip their routine while it is above 15,
	/// and the damage code ignores most hits while it is above 0.
	/// </summary>
	private int enmutd;
	/// <summary>
	/// Contact modes set in EBorn. enhitt[0]: 1 touches the player for damage or pickup, 2 carries
	/// the player as a lift, 0 does neither. enhitt[1]: 0 ignores player attacks, 1 can be damaged
	/// by them, 2 always deflects them.
	/// </summary>
	private int[] enhitt = new int[2];
	/// <summary>
	/// Per-kind scratch values. ena[0] and ena[1] start as the act0 and act1 spawn arguments. Most
	/// routines then use ena[1] as a phase and ena[2] as a countdown. Shots read ena[1] as their
	/// side, with 1 meaning player-side.
	/// </summary>
	private float[] ena = new float[5];
	/// <summary>
	/// Parent passed at spawn. Attached pieces follow it or read its state, and they remove
	/// themselves once it is null.
	/// </summary>
	private GameObject enp;
	/// <summary>
	/// anit is a looping frame counter, and anic is the sprite index it selects within the kind's
	/// array.
	/// </summary>
	private int anic;
	private int anit;
	/// <summary>
	/// Collider offset and size truncated to ints. They are refreshed from the BoxCollider2D at the
	/// start of each Update, and rewritten by routines that reshape the box.
	/// </summary>
	private int px;
	private int py;
	private int w;
	private int h;
	/// <summary>
	/// Sprite tables read by the routines; every index used below must exist in its array.
	/// </summary>
	public Sprite[] Dokuo_Chr;
	public Sprite[] Slidem_Chr;
	public Sprite[] Moukoneyo_Chr;
	public Sprite[] JienS_Chr;
	public Sprite[] Scarcinov_Chr;
	public Sprite[] Niraimu_Chr;
	public Sprite[] Pugya_Chr;
	public Sprite[] Yaranaio_Chr;
	public Sprite[] George_Chr;
	public Sprite[] Boon_Chr;
	public Sprite[] Owata_Chr;
	public Sprite[] SaitamaL_Chr;
	public Sprite[] Niracha_Chr;
	public Sprite[] SaitamaS_Chr;
	public Sprite[] Tsun_Chr;
	public Sprite[] MiniCookle_Chr;
	public Sprite[] LandMine_Chr;
	public Sprite[] Burner_Chr;
	public Sprite[] Lift_Chr;
	public Sprite[] Drink_Chr;
	public Sprite[] OneUp_Chr;
	public Sprite[] Boss1_Chr;
	public Sprite[] Boss2_Chr;
	public Sprite[] Boss3_Chr;
	public Sprite[] Boss4_Chr;
	public Sprite[] Boss5_Chr;
	public Sprite[] Boss6_Chr;
	public Sprite[] Shot0_Chr;
	public Sprite[] CopyRay_Chr;
	public Sprite[] YoyoS_Chr;
	public Sprite[] YoyoL_Chr;
	public Sprite[] SwordS_Chr;
	public Sprite[] SwordF_Chr;
	public Sprite[] Grenade_Chr;
	public Sprite[] Teal_Chr;
	public Sprite[] Boomerang_Chr;
	public Sprite[] Missile_Chr;
	public Sprite[] Arrow_Chr;
	public Sprite[] Knife_Chr;
	public Sprite[] Buttery_Chr;
	public Sprite[] Shina_Chr;
	public Sprite[] Bullet_Chr;
	public Sprite[] Leg_Chr;
	public Sprite[] Laser_Chr;
	public Sprite[] ShockW_Chr;
	public Sprite[] Clash_Chr;
	/// <summary>
	/// Result of Game_SpHitBG.SpHitBG: x and y become the new position, and z and w the new carried
	/// speed.
	/// </summary>
	private Vector4 shb;
	/// <summary>
	/// References cached by EBorn; Update and every routine assume EBorn has already run.
	/// </summary>
	private GameObject myOB;
	private SpriteRenderer enSR;
	private BoxCollider2D enBC;
	private Game_EnemyBorn enpEB;
	private Game_WarpJudge bgWJ;
	private SoundManager soundM;

	void Update()
	{
		// Nothing runs unless gamef is 1, and pausef freezes movement, ent and the blink alike.
		// The order inside matters: the routine moves enx and eny, culling may remove the object,
		// the transform is synced, and only then do ent and the hit timer advance.
		if(Game_WarpJudge.gamef == 1)
		{
			// Reading the collider here picks up any reshaping a routine did on the previous
			// frame. The float offsets and sizes are cut to whole pixels.
			px = (int)GetComponent<BoxCollider2D>().offset.x;
			py = (int)GetComponent<BoxCollider2D>().offset.y;
			w = (int)GetComponent<BoxCollider2D>().size.x;
			h = (int)GetComponent<BoxCollider2D>().size.y;
			if(!Game_WarpJudge.pausef)
			{
				// Bosses always run; other kinds freeze while enmutd is above 15. A non-boss hit
				// sets enmutd to 30, so the object stands still for 15 frames and then moves while
				// blinking for 15 more.
				if(enmutd <= 15 || (36 <= enn && enn < 42))
				{
					// Several numbers share one routine and are told apart inside it through enn,
					// for example the eight straight lifts and the four circling ones.
					switch(enn)
					{
						case 0: Dokuo(); break;
						case 1: Slidem(); break;
						case 2: Moukoneyo(); break;
						case 3: JienS(); break;
						case 4: Scarcinov(); break;
						case 5: Niraimu(); break;
						case 6: Pugya(); break;
						case 7: Yaranaio(); break;
						case 8: George(); break;
						case 9: Boon(); break;
						case 10: Owata(); break;
						case 11: SaitamaL(); break;
						case 12: Niracha(); break;
						case 13:
						case 14: SaitamaS(); break;
						case 15: Tsun(); break;
						case 16: MiniCookle(); break;
						case 17: LandMine(); break;
						case 18: Burner0(); break;
						case 19: Buttery(); break;
						case 20:
						case 21:
						case 22:
						case 23:
						case 24:
						case 25:
						case 26:
						case 27: LiftL(); break;
						case 28:
						case 29:
						case 30:
						case 31: LiftC(); break;
						case 32: LiftF(); break;
						case 33:
						case 34: Drink(); break;
						case 35: OneUp(); break;
						case 36: Boss1(); break;
						case 37: Boss2(); break;
						case 38: Boss3(); break;
						case 39: Boss4(); break;
						case 40: Boss5(); break;
						case 41: Boss6(); break;
						case 42: Shot0(); break;
						case 43: CopyRay(); break;
						case 44:
						case 45: Yoyo(); break;
						case 46: SwordS(); break;
						case 47: SwordF(); break;
						case 48: Grenade(); break;
						case 49: Teal(); break;
						case 50: Shot1(); break;
						case 51: Boomerang(); break;
						case 52: Shot2(); break;
						case 53: Missile0(); break;
						case 54: Arrow(); break;
						case 55: Missile1(); break;
						case 56: KnifeP(); break;
						case 57: KnifeS(); break;
						case 58: Buttery0(); break;
						case 59: Shina(); break;
						case 60: Bullet0(); break;
						case 61: Bullet1(); break;
						case 62: FlameB(); break;
						case 63: Burner1(); break;
						case 64: Leg(); break;
						case 65: Shot3(); break;
						case 66: Laser(); break;
						case 67: ShockW(); break;
						case 68:
						case 69: Clash(); break;
					}
				}
				// Attached pieces (49, 58, 59, 63, 64) stop here once their parent is gone. This
				// keeps the cull check below from reading GetDie on a null parent, and it also
				// skips the transform sync for that frame.
				if(enn == 49 || enn == 58 || enn == 59 || enn == 63 || enn == 64)
				{
					if(enp == null)
					{
						return;
					}
				}
				// Hostile kinds, pickups, defeated bosses, and attached pieces whose parent is
				// defeated are removed once they are more than 192 pixels outside the 400 by 240
				// area that starts at the scroll position.
				if(enn < 20 || (33 <= enn && enn < 36) || ((36 <= enn && enn < 42) && endie == true) || ((enn == 49 || enn == 58 || enn == 59 || enn == 63 || enn == 64) && enp.GetComponent<Game_EnemyCtrl>().GetDie() == true))
				{
					if(enx - Game_FieldScrl.scrx < -192 || 592 < enx - Game_FieldScrl.scrx || eny - Game_FieldScrl.scry < -192 || 432 < eny - Game_FieldScrl.scry)
					{
						DestroyEnemy();
					}
				}
				else if((42 <= enn && enn < 44) || enn == 65 || (46 <= enn && enn < 69 && enn != 49 && enn != 58 && enn != 59 && enn != 63 && enn != 64))
				{
					// Applies to shots and effects from 42 up, except 44, 45 and the attached
					// pieces. Hostile ones (ena[1] 0) last until they leave the stage itself,
					// while player-side ones (1) go as soon as they are 48 pixels off screen.
					// Kinds in neither branch, such as lifts, living bosses, yoyos and 69, are
					// never culled here.
					if(ena[1] == 0)
					{
						// Stage bounds are in 16-pixel cells with one cell of margin. With fldw =
						// 25, anything right of x 416 or left of -16 is removed.
						if(enx < -16 || (Game_StageInit.fldw+1)*16 < enx || eny < -16 || (Game_StageInit.fldh+1)*16 < eny)
						{
							if(enn == 48)
							{
								// A grenade that leaves the area gives back its myatc count, the
								// same decrement Grenade makes when it bursts.
								Game_MyCtrl.myatc--;
							}
							DestroyEnemy();
						}
					}
					else if(ena[1] == 1)
					{
						if(enx - Game_FieldScrl.scrx < -48 || 448 < enx - Game_FieldScrl.scrx || eny - Game_FieldScrl.scry < -48 || 288 < eny - Game_FieldScrl.scry)
						{
							if(enn == 48)
							{
								Game_MyCtrl.myatc--;
							}
							DestroyEnemy();
						}
					}
				}
				// Converts world pixels to Unity units: subtract the scroll, shift by 200 and 120
				// so the middle of the view becomes the origin, and scale by 0.01. A point at scrx
				// + 300, scry + 120 lands at (1, 0).
				transform.position = new Vector3((enx - Game_FieldScrl.scrx-200)*0.01f, (eny - Game_FieldScrl.scry-120)*0.01f, 0f);
				// ent advances only when the routine ran, so timed kinds pause their clocks during
				// hit freeze.
				if(enmutd <= 15 || (36 <= enn && enn < 42))
				{
					ent++;
				}
				if(enmutd > 0)
				{
					enmutd--;
					// After the decrement, an even count shows the sprite and an odd count hides
					// it. The object therefore blinks every frame and is visible again when the
					// count reaches 0.
					if(Mathf.Abs(enmutd)%2 == 0)
					{
						enSR.color = new Color(1f, 1f, 1f, 1f);
					}
					else
					{
						enSR.color = new Color(1f, 1f, 1f, 0f);
					}
				}
			}
		}
	}

	/// <summary>
	/// Walks toward the player's side at 1.25 pixels a frame, fixed at spawn, and otherwise only
	/// falls. The pattern below recurs in most ground kinds: zero this frame's step, add the
	/// carried speed, pass everything to the helper, and copy back its position and speed.
	/// </summary>
	private void Dokuo() //ドクオドン
	{
		if(ent == 0)
		{
			enlife = 0.75f;
			if(enx <= Game_MyCtrl.myx)
			{
				encvx = 1.25f;
				encvy = 0f;
			}
			else
			{
				encvx = -1.25f;
				encvy = 0f;
			}
		}
		envx = 0f;
		envy = 0f;
		anit = (anit + 1)%30;
		if(anit < 15)
		{
			anic = 0;
		}
		else
		{
			anic = 1;
		}
		enSR.sprite = Dokuo_Chr[anic];
		if(encvx >= 0f)
		{
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			enSR.flipX = true;
			enSR.flipY = false;
		}
		if(endie == false)
		{
			// Gravity adds 0.25 downward each frame, and fall speed is held at 6.5, which is
			// reached 26 frames after standing.
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			// The sprite flip follows the sign of encvx, so any reversal that comes back from the
			// helper shows on the next frame.
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
	}

	/// <summary>
	/// Same walker pattern with 1 life and a 0.75 walk. Its speed changes with the player's height,
	/// below.
	/// </summary>
	private void Slidem() //スライデム
	{
		if(ent == 0)
		{
			enlife = 1;
			if(enx <= Game_MyCtrl.myx)
			{
				encvx = 0.75f;
				encvy = 0f;
			}
			else
			{
				encvx = -0.75f;
				encvy = 0f;
			}
		}
		envx = 0f;
		envy = 0f;
		anit = (anit + 1)%10;
		if(anit < 5)
		{
			anic = 0;
		}
		else
		{
			anic = 1;
		}
		enSR.sprite = Slidem_Chr[anic];
		if(encvx >= 0f)
		{
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			enSR.flipX = true;
			enSR.flipY = false;
		}
		if(endie == false)
		{
			// Speeds up to 2.75 while myy - 12 is within 1 pixel of eny, i.e. while the player
			// stands at its height, and drops back to 0.75 otherwise, keeping its direction.
			if(Mathf.Abs(Game_MyCtrl.myy-12-eny) < 1)
			{
				encvx = Mathf.Sign(encvx)*2.75f;
			}
			else
			{
				encvx = Mathf.Sign(encvx)*0.75f;
			}
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
	}

	/// <summary>
	/// Same walker as Dokuo, with 1.5 life, a 2.5 pixel walk and a 10-frame animation.
	/// </summary>
	private void Moukoneyo() //モウ骨ネヨン
	{
		if(ent == 0)
		{
			enlife = 1.5f;
			if(enx <= Game_MyCtrl.myx)
			{
				encvx = 2.5f;
				encvy = 0f;
			}
			else
			{
				encvx = -2.5f;
				encvy = 0f;
			}
		}
		envx = 0f;
		envy = 0f;
		anit = (anit + 1)%10;
		if(anit < 5)
		{
			anic = 0;
		}
		else
		{
			anic = 1;
		}
		enSR.sprite = Moukoneyo_Chr[anic];
		if(encvx >= 0f)
		{
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			enSR.flipX = true;
			enSR.flipY = false;
		}
		if(endie == false)
		{
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
	}

	/// <summary>
	/// Phase 0 hops in place three times, counted in ena[2]. Phase 1 runs at 3.5 toward the player
	/// and jumps once when within 48 pixels. The jump is high and toward the player when the player
	/// is 32 or more pixels above, and a low hop otherwise. After it lands, it goes back to
	/// hopping.
	/// </summary>
	private void JienS() //ジエン・S
	{
		if(ent == 0)
		{
			enlife = 1;
			encvx = 0f;
			encvy = 4.125f;
			ena[1] = 0;
			ena[2] = 3;
		}
		envx = 0f;
		envy = 0f;
		switch((int)ena[1])
		{
			case 0:
				anic = 0;
				enSR.sprite = JienS_Chr[anic];
				if(enx <= Game_MyCtrl.myx)
				{
					enSR.flipX = false;
					enSR.flipY = false;
				}
				else
				{
					enSR.flipX = true;
					enSR.flipY = false;
				}
				break;
			case 1:
				anit = (anit + 1)%10;
				anic = anit/2;
				enSR.sprite = JienS_Chr[anic];
				if(encvx >= 0f)
				{
					enSR.flipX = false;
					enSR.flipY = false;
				}
				else
				{
					enSR.flipX = true;
					enSR.flipY = false;
				}
				break;
		}
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					// Gravity is subtracted after this check, so encvy is exactly 0 here only when
					// the previous helper call returned 0. Each such frame counts one hop and
					// starts the next.
					if(encvy == 0f)
					{
						ena[2]--;
						encvy = 4.125f;
					}
					if(ena[2] == 0)
					{
						ena[1] = 1;
						ena[2] = 1;
						// Mathf.Sign returns 1 for 0, so a player at the same x sends it right.
						encvx = Mathf.Sign(Game_MyCtrl.myx - enx)*3.5f;
						encvy = 0f;
					}
					break;
				case 1:
					if(ena[2] == 1)
					{
						if(Mathf.Abs(Game_MyCtrl.myx - enx) < 48)
						{
							ena[2] = 0;
							if(Game_MyCtrl.myy + 8 - eny >= 32)
							{
								encvx = Mathf.Sign(Game_MyCtrl.myx - enx)*2;
								encvy = 6.375f;
							}
							else
							{
								encvy = 3.375f;
							}
						}
					}
					else if(ena[2] == 0 && encvy == 0f)
					{
						// ena[2] was set to 0 when the jump began. This waits for the helper to
						// return zero vertical speed before restarting phase 0 with three hops.
						ena[1] = 0;
						ena[2] = 3;
						encvx = 0f;
						encvy = 4.125f;
					}
					break;
			}
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
	}

	/// <summary>
	/// Adds its step straight to the position without the helper, so nothing in the stage stops it.
	/// Phase 0 slides and slows by 0.0625 a frame. When the speed reaches 0, it jumps at 9.5 if the
	/// player is within 48 pixels, and otherwise sets off again at 3 toward the player. Phase 1
	/// applies its own gravity and returns to sliding once the fall is faster than 9.5.
	/// </summary>
	private void Scarcinov() //スカルシーノ
	{
		if(ent == 0)
		{
			enlife = 3.5f;
			if(enx <= Game_MyCtrl.myx)
			{
				encvx = 3;
				encvy = 0f;
			}
			else
			{
				encvx = -3;
				encvy = 0f;
			}
			ena[1] = 0;
			ena[2] = 45;
		}
		envx = 0f;
		envy = 0f;
		switch((int)ena[1])
		{
			case 0:
				anic = 0;
				enSR.sprite = Scarcinov_Chr[anic];
				if(encvx == 0f)
				{
					if(enx <= Game_MyCtrl.myx)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
				}
				else if(encvx > 0f)
				{
					enSR.flipX = false;
					enSR.flipY = false;
				}
				else
				{
					enSR.flipX = true;
					enSR.flipY = false;
				}
				break;
			case 1:
				anic = 1;
				enSR.sprite = Scarcinov_Chr[anic];
				if(enx <= Game_MyCtrl.myx)
				{
					enSR.flipX = false;
					enSR.flipY = false;
				}
				else
				{
					enSR.flipX = true;
					enSR.flipY = false;
				}
				break;
		}
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					// The sign is taken before subtracting, and 0.0625 is an exact binary
					// fraction, so a speed of 3 lands on 0 after exactly 48 frames instead of
					// crossing it.
					encvx -= Mathf.Sign(encvx)*0.0625f;
					if(encvx == 0f)
					{
						if(Mathf.Abs(Game_MyCtrl.myx - enx) < 48)
						{
							ena[1] = 1;
							encvy = 9.5f;
						}
						else
						{
							encvx = Mathf.Sign(Game_MyCtrl.myx - enx) * 3;
						}
					}
					break;
				case 1:
					encvy -= 0.25f;
					// Net vertical travel of the jump is exactly zero. The launch frame moves up
					// 9.5, the following frames move 9.25 down to -9.5 and all but the last pair
					// off, and the reset frame moves 0.
					if(encvy < -9.5f)
					{
						ena[1] = 0;
						encvx = Mathf.Sign(Game_MyCtrl.myx - enx) * 3;
						encvy = 0f;
					}
					break;
			}
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
		}
	}

	/// <summary>
	/// Cycles a 45-frame wait and a 30-frame attack, with ena[2] counting down in both. With 15
	/// frames of the attack left, it spawns kind 49 24 pixels toward the player, passing itself as
	/// parent. Teal removes that piece once this object's ena[1] is no longer 1, so it lasts
	/// exactly to the end of the attack.
	/// </summary>
	private void Niraimu() //ニラ..ミュー
	{
		if(ent == 0)
		{
			enlife = 3;
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 45;
		}
		envx = 0f;
		envy = 0f;
		switch((int)ena[1])
		{
			case 0:
				anic = 0;
				break;
			case 1:
				if(ena[2] > 15)
				{
					anic = 1;
				}
				else
				{
					anic = 2;
				}
				break;
		}
		enSR.sprite = Niraimu_Chr[anic];
		if(enx <= Game_MyCtrl.myx)
		{
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			enSR.flipX = true;
			enSR.flipY = false;
		}
		if(endie == false)
		{
			ena[2]--;
			switch((int)ena[1])
			{
				case 0:
					if(ena[2] == 0)
					{
						ena[1] = 1;
						ena[2] = 30;
					}
					break;
				case 1:
					if(ena[2] == 15)
					{
						soundM.sePlay(8, 0.75f);
						if(enx <= Game_MyCtrl.myx)
						{
							enpEB.EnemyBorn(-1, 49, enx+24, eny+4, false, 0, 0, gameObject);
						}
						else
						{
							enpEB.EnemyBorn(-1, 49, enx-24, eny+4, false, 0, 0, gameObject);
						}
					}
					else if(ena[2] == 0)
					{
						ena[1] = 0;
						ena[2] = 45;
					}
					break;
			}
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
	}

	/// <summary>
	/// Steers 0.0625 a frame toward the player's x, held between -4.5 and 4.5, so a full reversal
	/// from top speed takes 144 frames. The walk cycles sprites 0, 1, 2, 1, each for 2 frames.
	/// </summary>
	private void Pugya() //プギャー
	{
		if(ent == 0)
		{
			enlife = 5;
			if(enx <= Game_MyCtrl.myx)
			{
				encvx = 0.25f;
				encvy = 0f;
			}
			else
			{
				encvx = -0.25f;
				encvy = 0f;
			}
		}
		envx = 0f;
		envy = 0f;
		anit = (anit + 1)%8;
		if(anit < 2)
		{
			anic = 0;
		}
		else if(anit < 4)
		{
			anic = 1;
		}
		else if(anit < 6)
		{
			anic = 2;
		}
		else
		{
			anic = 1;
		}
		enSR.sprite = Pugya_Chr[anic];
		if(encvx >= 0f)
		{
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			enSR.flipX = true;
			enSR.flipY = false;
		}
		if(endie == false)
		{
			// Min and Max clamp after the steering is added, so the speed can sit at 4.5 while the
			// player stays on that side.
			encvx = Mathf.Min(Mathf.Max(-4.5f, encvx+Mathf.Sign(Game_MyCtrl.myx - enx)*0.0625f), 4.5f);
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
	}

	/// <summary>
	/// Four 120-frame phases in ena[1], 0 to 3. Phases 0 and 2 fire kind 50 with 100, 70 and 40
	/// frames left, from 5 pixels above centre in phase 0 and 3 below in phase 2. Leaving phase 0
	/// or 2 sets the guard and leaving 1 or 3 clears it, so player attacks are deflected throughout
	/// phases 1 and 3.
	/// </summary>
	private void Yaranaio() //ヤラナイオ
	{
		if(ent == 0)
		{
			enlife = 6;
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 120;
		}
		envx = 0f;
		envy = 0f;
		switch((int)ena[1])
		{
			case 0:
				anic = 0;
				break;
			case 2:
				anic = 1;
				break;
			case 1:
			case 3:
				anic = 2;
				break;
		}
		enSR.sprite = Yaranaio_Chr[anic];
		if(enx <= Game_MyCtrl.myx)
		{
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			enSR.flipX = true;
			enSR.flipY = false;
		}
		if(endie == false)
		{
			ena[2]--;
			switch((int)ena[1])
			{
				case 0:
				case 2:
					if(ena[2] == 40 || ena[2] == 70 || ena[2] == 100)
					{
						soundM.sePlay(17, 0.75f);
						if(enx <= Game_MyCtrl.myx)
						{
							enpEB.EnemyBorn(-1, 50, enx+10, eny+5-ena[1]*4, false, 0, 0, null);
						}
						else
						{
							enpEB.EnemyBorn(-1, 50, enx-10, eny+5-ena[1]*4, false, 1, 0, null);
						}
					}
					else if(ena[2] == 0)
					{
						// (ena[1] + 1) % 4 walks the phases 0, 1, 2, 3 and back to 0.
						ena[1] = (ena[1]+1)%4;
						ena[2] = 120;
						eng = true;
					}
					break;
				case 1:
				case 3:
					if(ena[2] == 0)
					{
						ena[1] = (ena[1]+1)%4;
						ena[2] = 120;
						eng = false;
					}
					break;
			}
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
	}

	/// <summary>
	/// Waits 45 frames, throws kind 51 toward the player, then rests 100 frames. It shows pose 1 at
	/// the start and end of the rest and pose 2 in between.
	/// </summary>
	private void George() //ジョルジュ
	{
		if(ent == 0)
		{
			enlife = 5;
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 45;
		}
		envx = 0f;
		envy = 0f;
		switch((int)ena[1])
		{
			case 0:
				anic = 0;
				break;
			case 1:
				if(ena[2] < 5 || 95 <= ena[2])
				{
					anic = 1;
				}
				else
				{
					anic = 2;
				}
				break;
		}
		enSR.sprite = George_Chr[anic];
		if(enx <= Game_MyCtrl.myx)
		{
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			enSR.flipX = true;
			enSR.flipY = false;
		}
		if(endie == false)
		{
			ena[2]--;
			switch((int)ena[1])
			{
				case 0:
					if(ena[2] == 0)
					{
						soundM.sePlay(18, 0.75f);
						if(enx <= Game_MyCtrl.myx)
						{
							enpEB.EnemyBorn(-1, 51, enx+14, eny-4, false, 0, 0, null);
						}
						else
						{
							enpEB.EnemyBorn(-1, 51, enx-14, eny-4, false, 1, 0, null);
						}
						ena[1] = 1;
						ena[2] = 100;
					}
					break;
				case 1:
					if(ena[2] == 0)
					{
						ena[1] = 0;
						ena[2] = 45;
					}
					break;
			}
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
	}

	/// <summary>
	/// Flies straight at the player at 1.5 pixels a frame, re-aiming with Atan2 every frame. It
	/// moves without the helper, so nothing in the stage blocks it.
	/// </summary>
	private void Boon() //ボゥーン
	{
		if(ent == 0)
		{
			enlife = 3;
			encvx = 0f;
			encvy = 0f;
		}
		envx = 0f;
		envy = 0f;
		anit = (anit + 1)%10;
		if(anit < 5)
		{
			anic = 0;
		}
		else
		{
			anic = 1;
		}
		enSR.sprite = Boon_Chr[anic];
		enSR.flipX = false;
		enSR.flipY = false;
		if(endie == false)
		{
			float t = Mathf.Atan2(Game_MyCtrl.myy - eny, Game_MyCtrl.myx - enx);
			encvx = Mathf.Cos(t)*1.5f;
			encvy = Mathf.Sin(t)*1.5f;
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
		}
	}

	/// <summary>
	/// At the end of each 45-frame wait, three times in four it jumps at 6.125, and otherwise it
	/// fires six kind 52 pellets and waits 90. Shot2 sends act0 0 to 2 left and 3 to 5 right, which
	/// is why the first three start 20 pixels left and the others 20 right. During the 90-frame
	/// wait ena[2] stays above 45 for 45 frames and shows pose 2.
	/// </summary>
	private void Owata() //オワタのお化け
	{
		if(ent == 0)
		{
			enlife = 12;
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 45;
		}
		envx = 0f;
		envy = 0f;
		switch((int)ena[1])
		{
			case 0:
				if(ena[2] > 45)
				{
					anic = 2;
				}
				else
				{
					anic = 0;
				}
				break;
			case 1:
				anic = 1;
				break;
		}
		enSR.sprite = Owata_Chr[anic];
		enSR.flipX = false;
		enSR.flipY = false;
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					ena[2]--;
					if(ena[2] == 0)
					{
						if(Random.value < 0.75f)
						{
							soundM.sePlay(4, 0.75f);
							ena[1] = 1;
							ena[2] = 0;
							// Horizontal speed is a 48th of the gap: a player 96 pixels to the
							// right gives 2 pixels a frame.
							encvx = (Game_MyCtrl.myx - enx)/48;
							encvy = 6.125f;
						}
						else
						{
							soundM.sePlay(17, 0.75f);
							ena[1] = 0;
							ena[2] = 90;
							enpEB.EnemyBorn(-1, 52, enx-20, eny+12, false, 0, 0, null);
							enpEB.EnemyBorn(-1, 52, enx-20, eny+12, false, 1, 0, null);
							enpEB.EnemyBorn(-1, 52, enx-20, eny+12, false, 2, 0, null);
							enpEB.EnemyBorn(-1, 52, enx+20, eny+12, false, 3, 0, null);
							enpEB.EnemyBorn(-1, 52, enx+20, eny+12, false, 4, 0, null);
							enpEB.EnemyBorn(-1, 52, enx+20, eny+12, false, 5, 0, null);
						}
					}
					break;
				case 1:
					if(encvy == 0f)
					{
						soundM.sePlay(5, 0.75f);
						ena[1] = 0;
						ena[2] = 45;
						encvx = 0f;
					}
					break;
			}
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
	}

	/// <summary>
	/// Walks at 1 until the player is within 40 pixels, then runs a 60-frame attack that spawns
	/// kind 46 with 52 frames left before walking on. Phase 2 is entered only from OnTriggerStay2D
	/// when a hit does not defeat it, with ena[2] = 240 and the guard on. It stands for 60 frames,
	/// charges at 4 toward the player for 180, then walks again with the guard off.
	/// </summary>
	private void SaitamaL() //サイタマン
	{
		if(ent == 0)
		{
			enlife = 4.5f;
			if(enx <= Game_MyCtrl.myx)
			{
				encvx = 1;
				encvy = 0f;
			}
			else
			{
				encvx = -1;
				encvy = 0f;
			}
			ena[1] = 0;
			ena[2] = 0;
		}
		envx = 0f;
		envy = 0f;
		switch((int)ena[1])
		{
			case 0:
				anit = (anit + 1)%32;
				if(anit < 8)
				{
					anic = 1;
				}
				else if(anit < 16)
				{
					anic = 2;
				}
				else if(anit < 24)
				{
					anic = 3;
				}
				else
				{
					anic = 2;
				}
				enSR.sprite = SaitamaL_Chr[anic];
				if(encvx >= 0f)
				{
					enSR.flipX = false;
					enSR.flipY = false;
				}
				else
				{
					enSR.flipX = true;
					enSR.flipY = false;
				}
				break;

			case 1:
				if(ena[2] > 56)
				{
					anic = 4;
				}
				else if(ena[2] > 52)
				{
					anic = 5;
				}
				else if(ena[2] > 48)
				{
					anic = 6;
				}
				else
				{
					anic = 0;
				}
				enSR.sprite = SaitamaL_Chr[anic];
				if(enx <= Game_MyCtrl.myx)
				{
					enSR.flipX = false;
					enSR.flipY = false;
				}
				else
				{
					enSR.flipX = true;
					enSR.flipY = false;
				}
				break;

			case 2:
				anit = (anit + 1)%8;
				anic = anit/2 + 7;

				enSR.sprite = SaitamaL_Chr[anic];
				if(encvx == 0f)
				{
					if(enx <= Game_MyCtrl.myx)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
				}
				else if(encvx > 0f)
				{
					enSR.flipX = false;
					enSR.flipY = false;
				}
				else
				{
					enSR.flipX = true;
					enSR.flipY = false;
				}
				break;
		}
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					if(Mathf.Abs(Game_MyCtrl.myx - enx) < 40)
					{
						ena[1] = 1;
						ena[2] = 60;
						encvx = 0f;
						encvy = 0f;
					}
					break;
				case 1:
					ena[2]--;
					if(ena[2] == 52)
					{
						soundM.sePlay(9, 0.75f);
						if(enx <= Game_MyCtrl.myx)
						{
							enpEB.EnemyBorn(-1, 46, enx+22, eny, false, 0, 0, null);
						}
						else
						{
							enpEB.EnemyBorn(-1, 46, enx-22, eny, false, 1, 0, null);
						}
					}
					else if(ena[2] == 0)
					{
						ena[1] = 0;
						ena[2] = 0;
						encvx = Mathf.Sign(Game_MyCtrl.myx - enx) * 1;
						encvy = 0f;
					}
					break;
				case 2:
					ena[2]--;
					if(ena[2] == 180)
					{
						soundM.sePlay(19, 0.75f);
						encvx = Mathf.Sign(Game_MyCtrl.myx - enx) * 4;
						encvy = 0f;
					}
					else if(ena[2] == 0)
					{
						ena[1] = 0;
						ena[2] = 0;
						encvx = Mathf.Sign(Game_MyCtrl.myx - enx) * 1;
						encvy = 0f;
						eng = false;
					}
					break;
			}
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
	}

	/// <summary>
	/// Phase 0 counts 30 down, firing kind 42 at 20 and 5 left, and then waits at 0, where each
	/// frame has a 2% chance to start phase 1. The guard is on from spawn through the first
	/// countdown, and after that only while waiting at 0. Phase 1 crouches for 20 frames. Phase 2
	/// rolls with a smaller box through four jumps at 7.625, each with a 60th of the gap to the
	/// player as horizontal speed, spinning 12 degrees a frame.
	/// </summary>
	private void Niracha() //ニラチャｿ
	{
		if(ent == 0)
		{
			enlife = 6;
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 30;
			eng = true;
		}
		envx = 0f;
		envy = 0f;
		switch((int)ena[1])
		{
			case 0:
				if(ena[2] > 25)
				{
					anic = 1;
				}
				else if(ena[2] > 20)
				{
					anic = 2;
				}
				else if(ena[2] > 15)
				{
					anic = 3;
				}
				else if(ena[2] > 10)
				{
					anic = 1;
				}
				else if(ena[2] > 5)
				{
					anic = 2;
				}
				else if(ena[2] > 0)
				{
					anic = 3;
				}
				else
				{
					anic = 4;
				}
				enSR.sprite = Niracha_Chr[anic];
				if(enx <= Game_MyCtrl.myx)
				{
					enSR.flipX = false;
					enSR.flipY = false;
				}
				else
				{
					enSR.flipX = true;
					enSR.flipY = false;
				}
				break;
			case 1:
				anic = 0;
				enSR.sprite = Niracha_Chr[anic];
				if(enx <= Game_MyCtrl.myx)
				{
					enSR.flipX = false;
					enSR.flipY = false;
				}
				else
				{
					enSR.flipX = true;
					enSR.flipY = false;
				}
				break;
			case 2:
				anic = 5;
				enSR.sprite = Niracha_Chr[anic];
				enSR.flipX = false;
				enSR.flipY = false;
				break;
		}
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					if(ena[2] == 0)
					{
						if(Random.value < 0.02f)
						{
							ena[1] = 1;
							ena[2] = 20;
							encvx = 0f;
							encvy = 0f;
							eng = false;
						}
					}
					else
					{
						ena[2]--;
						if(ena[2] == 5 || ena[2] == 20)
						{
							soundM.sePlay(6, 0.75f);
							if(enx <= Game_MyCtrl.myx)
							{
								enpEB.EnemyBorn(-1, 42, enx+12, eny-4, false, 0, 0, null);
							}
							else
							{
								enpEB.EnemyBorn(-1, 42, enx-12, eny-4, false, 1, 0, null);
							}
						}
						else if(ena[2] == 0)
						{
							eng = true;
						}
					}
					break;
				case 1:
					ena[2]--;
					if(ena[2] == 0)
					{
						// While rolling, the box becomes 18x18 centred. eny is shifted so the feet
						// stay on the ground across the box change. The shift back is applied
						// when the roll ends.
						px = 0;
						py = 0;
						w = 18;
						h = 18;
						GetComponent<BoxCollider2D>().offset = new Vector2(px, py);
						GetComponent<BoxCollider2D>().size = new Vector2(w, h);
						eny -= 2;
						ena[1] = 2;
						ena[2] = 4;
						encvx = (Game_MyCtrl.myx - enx)/(60);
						encvy = 7.625f;
					}
					break;
				case 2:
					transform.Rotate(new Vector3(0f, 0f, 12f));
					if(encvy == 0f)
					{
						// ena[2] starts at 4 and drops on each landing frame, which also sets the
						// next jump, so the fourth landing ends the roll and the jump just set is
						// overwritten below.
						ena[2]--;
						encvx = (Game_MyCtrl.myx - enx)/(60);
						encvy = 7.625f;
					}
					if(ena[2] == 0)
					{
						transform.rotation = Quaternion.Euler(0f, 0f, 0f);
						px = 0;
						py = -4;
						w = 14;
						h = 22;
						GetComponent<BoxCollider2D>().offset = new Vector2(px, py);
						GetComponent<BoxCollider2D>().size = new Vector2(w, h);
						// The box bottom sits at eny + py - h/2. While rolling that is eny - 9;
						// after this shift, standing gives (eny + 6) - 4 - 11 = eny - 9, so the
						// bottom edge stays at the same height.
						eny += 6;
						ena[1] = 0;
						ena[2] = 30;
						encvx = 0f;
						encvy = 0f;
						eng = false;
					}
					break;
			}
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
	}

	/// <summary>
	/// Circles a point 32 pixels below its spawn point, radius 32, at 4 degrees a frame, so one
	/// turn takes 90 frames. Kind 13 goes clockwise and 14 counter-clockwise. The start angle of
	/// 270 puts it exactly on its spawn point. It sets no life; EBorn gives 13 and 14 enhitt[1] =
	/// 2, so player attacks are always deflected.
	/// </summary>
	private void SaitamaS() //サイタマ-S
	{
		if(ent == 0)
		{
			encvx = 0f;
			encvy = 0f;
			ena[0] = enx;
			ena[1] = eny -32;
			ena[2] = 270;
		}
		envx = 0f;
		envy = 0f;
		anit = (anit + 1)%10;
		if(anit < 5)
		{
			anic = 0;
		}
		else
		{
			anic = 1;
		}
		enSR.sprite = SaitamaS_Chr[anic];
		enSR.flipX = false;
		enSR.flipY = false;
		if(endie == false)
		{
			if(enn == 13)
			{
				ena[2] += 4;
			}
			else
			{
				ena[2] -= 4;
			}
			if(ena[2] < 0)
			{
				ena[2] += 360;
			}
			if(ena[2] >= 360)
			{
				ena[2] -= 360;
			}

			float x = ena[0] + Mathf.Cos(ena[2]*Mathf.Deg2Rad)*32;
			float y = ena[1] + Mathf.Sin(ena[2]*Mathf.Deg2Rad)*-32;
			// The speeds are set to the step actually taken, so GetVec and envy report the
			// circular motion.
			encvx = x - enx;
			encvy = y - eny;
			envx = encvx;
			envy = encvy;
			enx = x;
			eny = y;
		}
	}

	/// <summary>
	/// Four phases in ena[1]. Phases 0 and 2 sit still, phase 1 travels up at 3.75, and phase 3
	/// travels down at 3.75, each until the helper returns zero vertical speed. It adds no gravity
	/// of its own. While sitting with ena[2] at 0, each frame rolls once: under 5% starts a shot
	/// countdown, and 5% to 8% moves to the next phase.
	/// </summary>
	private void Tsun() //トゥーン
	{
		if(ent == 0)
		{
			enlife = 3;
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 45;
		}
		envx = 0f;
		envy = 0f;
		switch((int)ena[1])
		{
			case 0:
				if(ena[2] > 14)
				{
					anic = 2;
				}
				else if(ena[2] > 7)
				{
					anic = 3;
				}
				else if(ena[2] > 0)
				{
					anic = 4;
				}
				else
				{
					anic = 0;
				}
				break;
			case 2:
				if(ena[2] > 14)
				{
					anic = 5;
				}
				else if(ena[2] > 7)
				{
					anic = 6;
				}
				else if(ena[2] > 0)
				{
					anic = 7;
				}
				else
				{
					anic = 5;
				}
				break;
			case 1:
			case 3:
				anic = 1;
				break;
		}
		enSR.sprite = Tsun_Chr[anic];
		if(enx <= Game_MyCtrl.myx)
		{
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			enSR.flipX = true;
			enSR.flipY = false;
		}
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
				case 2:
					if(ena[2] == 0)
					{
						float r = Random.value;
						if(r < 0.05f)
						{
							// The 21-frame countdown plays poses 2, 3 and 4 for 7 frames each,
							// firing kind 53 when it reaches 7.
							ena[2] = 21;
						}
						else if(r < 0.08)
						{
							ena[1] = (ena[1] + 1)%4;
							ena[2] = 0;
							encvx = 0f;
							if(ena[1] == 1)
							{
								soundM.sePlay(4, 0.75f);
								encvy = 3.75f;
							}
							else
							{
								soundM.sePlay(20, 0.75f);
								encvy = -3.75f;
							}
						}
					}
					else
					{
						ena[2]--;
						if(ena[2] == 7)
						{
							soundM.sePlay(6, 0.75f);
							if(enx <= Game_MyCtrl.myx)
							{
								enpEB.EnemyBorn(-1, 53, enx+10, eny-4, false, 0, 0, null);
							}
							else
							{
								enpEB.EnemyBorn(-1, 53, enx-10, eny-4, false, 1, 0, null);
							}
						}
					}
					break;
				case 1:
				case 3:
					if(encvy == 0f)
					{
						soundM.sePlay(5, 0.75f);
						ena[1] = (ena[1] + 1)%4;
						ena[2] = 0;
						encvx = 0f;
					}
					break;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
	}

	/// <summary>
	/// Guards while idle. Each idle frame has a 2% chance to attack. With the player within 46
	/// pixels it swings kind 46 with 34 frames left of 38; otherwise it fires kind 54 with 35 left
	/// of 45. Both attacks drop the guard until they end.
	/// </summary>
	private void MiniCookle() //ミニクックル
	{
		if(ent == 0)
		{
			enlife = 4.5f;
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 0;
			eng = true;
		}
		envx = 0f;
		envy = 0f;
		switch((int)ena[1])
		{
			case 0:
				anic = 0;
				break;
			case 1:
				if(ena[2] > 35)
				{
					anic = 2;
				}
				else if(ena[2] > 30)
				{
					anic = 3;
				}
				else
				{
					anic = 1;
				}
				break;
			case 2:
				if(ena[2] > 34)
				{
					anic = 4;
				}
				else if(ena[2] > 30)
				{
					anic = 5;
				}
				else
				{
					anic = 1;
				}
				break;
		}
		enSR.sprite = MiniCookle_Chr[anic];
		if(enx <= Game_MyCtrl.myx)
		{
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			enSR.flipX = true;
			enSR.flipY = false;
		}
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					if(Random.value < 0.02f)
					{
						if(Mathf.Abs(Game_MyCtrl.myx - enx) < 46)
						{
							ena[1] = 2;
							ena[2] = 38;
						}
						else
						{
							ena[1] = 1;
							ena[2] = 45;
						}
						eng = false;
					}
					// myx - myvx is the player's x on the previous frame, so this fires on the
					// frame the player crosses into 46 pixels. It switches to the swing even
					// during a shot.
					if(Mathf.Abs(Game_MyCtrl.myx - enx) < 46 && Mathf.Abs(Game_MyCtrl.myx-Game_MyCtrl.myvx - enx) >= 46)
					{
						ena[1] = 2;
						ena[2] = 38;
						eng = false;
					}
					break;
				case 1:
					ena[2]--;
					if(ena[2] == 35)
					{
						soundM.sePlay(8, 0.75f);
						if(enx <= Game_MyCtrl.myx)
						{
							enpEB.EnemyBorn(-1, 54, enx+14, eny, false, 0, 0, null);
						}
						else
						{
							enpEB.EnemyBorn(-1, 54, enx-14, eny, false, 1, 0, null);
						}
					}
					else if(ena[2] == 0)
					{
						ena[1] = 0;
						ena[2] = 0;
						encvx = 0f;
						encvy = 0f;
						eng = true;
					}
					if(Mathf.Abs(Game_MyCtrl.myx - enx) < 46 && Mathf.Abs(Game_MyCtrl.myx-Game_MyCtrl.myvx - enx) >= 46)
					{
						ena[1] = 2;
						ena[2] = 38;
						eng = false;
					}
					break;
				case 2:
					ena[2]--;
					if(ena[2] == 34)
					{
						soundM.sePlay(9, 0.75f);
						if(enx <= Game_MyCtrl.myx)
						{
							enpEB.EnemyBorn(-1, 46, enx+22, eny, false, 0, 0, null);
						}
						else
						{
							enpEB.EnemyBorn(-1, 46, enx-22, eny, false, 1, 0, null);
						}
					}
					else if(ena[2] == 0)
					{
						ena[1] = 0;
						ena[2] = 0;
						encvx = 0f;
						encvy = 0f;
						eng = true;
					}
					break;
			}
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
	}

	/// <summary>
	/// Arms when the player, offset 12 up, comes within 48 pixels on both axes. It then bursts 60
	/// frames later, or at once if the player comes within 8. The burst is kind 69 with act0 2,
	/// drawn at three times base scale, and act1 0, so it hurts the player; the mine's own box is
	/// empty.
	/// </summary>
	private void LandMine() //地雷
	{
		if(ent == 0)
		{
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 0;
		}
		envx = 0f;
		envy = 0f;
		switch((int)ena[1])
		{
			case 0:
				anit = (anit + 1)%20;
				if(anit < 10)
				{
					anic = 0;
				}
				else
				{
					anic = 1;
				}
				break;
			case 1:
				anit = (anit + 1)%4;
				if(anit < 2)
				{
					anic = 0;
				}
				else
				{
					anic = 1;
				}
				break;
		}
		enSR.sprite = LandMine_Chr[anic];
		enSR.flipX = false;
		enSR.flipY = false;
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					if(Mathf.Abs(Game_MyCtrl.myy + 12 - eny) < 48 && Mathf.Abs(Game_MyCtrl.myx - enx) < 48)
					{
						ena[1] = 1;
						ena[2] = 60;
					}
					break;
				case 1:
					ena[2]--;
					if(Mathf.Abs(Game_MyCtrl.myy + 12 - eny) < 8 && Mathf.Abs(Game_MyCtrl.myx - enx) < 8)
					{
						ena[2] = 0;
					}
					if(ena[2] == 0)
					{
						soundM.sePlay(12, 0.75f);
						enpEB.EnemyBorn(-1, 69, enx+px, eny+py, false, 2, 0, null);
						DestroyEnemy();
						return;
					}
					break;
			}
		}
	}

	/// <summary>
	/// Flame that stays hidden between bursts, because EBorn sets its y scale to 0 and the collider
	/// scales with the transform. ena[0], chosen from the tile in EBorn, flips it upside down. It
	/// waits 20 frames, then runs a 180-frame burst that grows over 5 frames to twice the x scale,
	/// holds, and shrinks over the last 5.
	/// </summary>
	private void Burner0() //バーナー(壁)
	{
		if(ent == 0)
		{
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 20;
		}
		envx = 0f;
		envy = 0f;
		anit = (anit + 1)%10;
		enSR.sprite = Burner_Chr[0];

		if(anit < 5)
		{
			enSR.flipX = false;
		}
		else
		{
			enSR.flipX = true;
		}
		if(ena[0] == 0f)
		{
			enSR.flipY = false;
		}
		else
		{
			enSR.flipY = true;
		}

		if(endie == false)
		{
			ena[2]--;
			switch((int)ena[1])
			{
				case 0:
					if(ena[2] == 0)
					{
						ena[1] = 1;
						ena[2] = 180;
					}
					break;
				case 1:
					if(ena[2] > 174)
					{
						// With 179 frames left the height is 0.004, and it rises by 0.004 a frame
						// to 0.02 at 175.
						transform.localScale = new Vector3(0.01f, -(ena[2]-180)*0.02f/5, 1);
					}
					else if(ena[2] > 5)
					{
						transform.localScale = new Vector3(0.01f, 0.02f, 1);
					}
					else if(ena[2] > 0)
					{
						transform.localScale = new Vector3(0.01f, (ena[2]-1)*0.02f/5, 1);
					}
					else if(ena[2] == 0)
					{
						ena[1] = 0;
						// Random.Range with ints excludes the upper bound, so the next wait is 40,
						// 45, ... up to 115 frames.
						ena[2] = Random.Range(0, 16)*5+40;
					}
					break;
			}
		}
	}

	/// <summary>
	/// Invisible emitter with an empty box. Every 60 to 114 frames, in steps of 6, it fires kind 55
	/// 16 pixels to the side chosen by ena[0], which EBorn sets from the tile under it.
	/// </summary>
	private void Buttery() //バタリー
	{
		if(ent == 0)
		{
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 20;
			enSR.enabled = false;
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			ena[2]--;
			if(ena[2] == 0)
			{
				soundM.sePlay(17, 0.375f);
				if(ena[0] == 0f)
				{
					enpEB.EnemyBorn(-1, 55, enx+16, eny, false, 0, 0, null);
				}
				else
				{
					enpEB.EnemyBorn(-1, 55, enx-16, eny, false, 1, 0, null);
				}
				ena[2] = Random.Range(0, 10)*6+60;
			}
		}
	}

	/// <summary>
	/// Straight lift. Kind 20 moves up, and each following kind turns the direction 45 degrees
	/// clockwise, ending with 27 moving up-left. ena[0] is +1 for the first 75 frames of every 300,
	/// -1 for the next 150 and +1 for the last 75. The lift therefore goes 75 pixels out, 150 back
	/// and 75 out again, swinging about its spawn point at 1 pixel a frame per axis.
	/// </summary>
	private void LiftL() //リフト-L
	{
		if(ent == 0)
		{
			ena[0] = 1;
			enSR.sprite = Lift_Chr[0];
			enSR.flipX = false;
			enSR.flipY = false;
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			if(75 <= ent % 300 && ent % 300 < 225)
			{
				ena[0] = -1;
			}
			else
			{
				ena[0] = 1;
			}
			switch(enn)
			{
				case 20:
					encvx = 0f;
					encvy = ena[0];
					break;
				case 21:
					encvx = ena[0];
					encvy = ena[0];
					break;
				case 22:
					encvx = ena[0];
					encvy = 0f;
					break;
				case 23:
					encvx = ena[0];
					encvy = -ena[0];
					break;
				case 24:
					encvx = 0f;
					encvy = -ena[0];
					break;
				case 25:
					encvx = -ena[0];
					encvy = -ena[0];
					break;
				case 26:
					encvx = -ena[0];
					encvy = 0f;
					break;
				case 27:
					encvx = -ena[0];
					encvy = ena[0];
					break;
			}
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
		}
	}

	/// <summary>
	/// Circles at radius 80 at one degree a frame, so a turn takes 360 frames. Kinds 28 and 29
	/// orbit a point 80 below the spawn point starting at 270 degrees; 30 and 31 orbit a point 80
	/// above starting at 90. Both starts put the lift on its spawn point. Kinds 28 and 30 count the
	/// angle up, 29 and 31 count it down.
	/// </summary>
	private void LiftC() //リフト-C
	{
		if(ent == 0)
		{
			if(enn == 28 || enn == 29)
			{
				ena[0] = enx;
				ena[1] = eny - 80;
				ena[2] = 270;
			}
			else
			{
				ena[0] = enx;
				ena[1] = eny + 80;
				ena[2] = 90;
			}
			enSR.sprite = Lift_Chr[0];
			enSR.flipX = false;
			enSR.flipY = false;
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			if(enn == 28 || enn == 30)
			{
				ena[2]++;
			}
			else
			{
				ena[2]--;
			}
			if(ena[2] < 0)
			{
				ena[2] += 360;
			}
			if(ena[2] >= 360)
			{
				ena[2] -= 360;
			}

			float x = ena[0] + Mathf.Cos(ena[2]*Mathf.Deg2Rad)*80;
			float y = ena[1] + Mathf.Sin(ena[2]*Mathf.Deg2Rad)*-80;
			encvx = x - enx;
			encvy = y - eny;
			envx = encvx;
			envy = encvy;
			enx = x;
			eny = y;
		}
	}

	/// <summary>
	/// Falls 3 pixels a frame only while Game_MyCtrl.mylift names this object, and holds still
	/// otherwise.
	/// </summary>
	private void LiftF() //リフト-F
	{
		if(ent == 0)
		{
			encvx = 0f;
			encvy = 0f;
			enSR.sprite = Lift_Chr[0];
			enSR.flipX = false;
			enSR.flipY = false;
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			encvx = 0f;
			if(Game_MyCtrl.mylift == gameObject)
			{
				encvy = -3f;
			}
			else
			{
				encvy = 0f;
			}
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
		}
	}

	/// <summary>
	/// Kinds 33 and 34 take sprites 0 and 1 and never move. Pickup is handled in OnTriggerStay2D.
	/// </summary>
	private void Drink() //飲み物
	{
		if(ent == 0)
		{
			enSR.sprite = Drink_Chr[enn-33];
			enSR.flipX = false;
			enSR.flipY = false;
		}
	}

	private void OneUp() //ワンナップ
	{
		anit = (anit + 1)%10;
		if(anit < 5)
		{
			anic = 0;
		}
		else
		{
			anic = 1;
		}
		enSR.sprite = OneUp_Chr[anic];
		enSR.flipX = false;
		enSR.flipY = false;
	}

	/// <summary>
	/// Registers with Game_WarpJudge.OnBoss at spawn with 20 life. Phase 0 fires kind 53 at 70, 49
	/// and 28 frames left of 114, then one time in five repeats and otherwise runs at 4 toward the
	/// player. Within 40 pixels it flattens its box and slides in phase 3. It keeps its speed until
	/// the player is behind it, then brakes by 0.125 a frame, which takes 32 frames from 4 or 48
	/// from 6, before standing up with the normal box.
	/// </summary>
	private void Boss1() //ドクオドン
	{
		if(ent == 0)
		{
			enlife = 20;
			bgWJ.OnBoss(0, gameObject, 20);
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 114;
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					// Between 84 and 22 frames left, the sprite cycles 4, 5, 6 every 7 frames and
					// shows 6 on each shot frame at 70, 49 and 28; outside that window it shows 0.
					if(ena[2] > 84 || ena[2] <= 21)
					{
						anic = 0;
					}
					else if(Mathf.FloorToInt((ena[2]-22)/7)%3 == 2)
					{
						anic = 4;
					}
					else if(Mathf.FloorToInt((ena[2]-22)/7)%3 == 1)
					{
						anic = 5;
					}
					else if(Mathf.FloorToInt((ena[2]-22)/7)%3 == 0)
					{
						anic = 6;
					}
					enSR.sprite = Boss1_Chr[anic];
					if(enx <= Game_MyCtrl.myx)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 1:
				case 2:
					anit = (anit + 1)%8;
					if(anit < 2)
					{
						anic = 1;
					}
					else if(anit < 4)
					{
						anic = 2;
					}
					else if(anit < 6)
					{
						anic = 3;
					}
					else
					{
						anic = 2;
					}
					enSR.sprite = Boss1_Chr[anic];
					if(encvx >= 0f)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 3:
					anic = 8;
					enSR.sprite = Boss1_Chr[anic];
					if(encvx >= 0f)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
			}
		}
		else
		{
			anic = 7;
			enSR.sprite = Boss1_Chr[anic];
			if(encvx >= 0f)
			{
				enSR.flipX = true;
				enSR.flipY = false;
			}
			else
			{
				enSR.flipX = false;
				enSR.flipY = false;
			}
		}
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					ena[2]--;
					if(ena[2] == 28 || ena[2] == 49 || ena[2] == 70)
					{
						soundM.sePlay(6, 0.75f);
						if(enx <= Game_MyCtrl.myx)
						{
							enpEB.EnemyBorn(-1, 53, enx+10, eny-4, false, 0, 0, null);
						}
						else
						{
							enpEB.EnemyBorn(-1, 53, enx-10, eny-4, false, 1, 0, null);
						}
					}
					else if(ena[2] == 0)
					{
						if(Random.value < 0.2f)
						{
							ena[2] = 114;
						}
						else
						{
							ena[1] = 1;
							ena[2] = 0;
							encvx = Mathf.Sign(Game_MyCtrl.myx - enx)*4;
							encvy = 0f;
						}
					}
					break;
				case 1:
					if(Mathf.Abs(enx - Game_MyCtrl.myx) < 40)
					{
						ena[1] = 3;
						ena[2] = 1;
						encvx = Mathf.Sign(encvx)*4;
						px = 0;
						py = -8;
						w = 30;
						h = 14;
						GetComponent<BoxCollider2D>().offset = new Vector2(px, py);
						GetComponent<BoxCollider2D>().size = new Vector2(w, h);
					}
					break;
				case 2:
					if(encvy == 0f)
					{
						ena[1] = 3;
						ena[2] = 0;
						encvx = Mathf.Sign(encvx)*6;
						px = 0;
						py = -8;
						w = 30;
						h = 14;
						GetComponent<BoxCollider2D>().offset = new Vector2(px, py);
						GetComponent<BoxCollider2D>().size = new Vector2(w, h);
					}
					break;
				case 3:
					if(ena[2] == 1)
					{
						if(Mathf.Sign(Game_MyCtrl.myx - enx) != Mathf.Sign(encvx))
						{
							ena[2] = 0;
						}
					}
					else if(ena[2] == 0)
					{
						encvx -= Mathf.Sign(encvx) * 0.125f;
						if(encvx == 0f)
						{
							ena[1] = 0;
							ena[2] = 114;
							encvy = 0f;
							px = 0;
							py = -4;
							w = 14;
							h = 22;
							GetComponent<BoxCollider2D>().offset = new Vector2(px, py);
							GetComponent<BoxCollider2D>().size = new Vector2(w, h);
						}
					}
					break;
			}
			// Whenever the carried vertical speed is exactly 5.625 before gravity, it enters phase
			// 2 with the standing box. The tiny horizontal speed keeps its sign so the sprite
			// keeps facing the same way. The next zero vertical speed starts a slide at 6.
			if(encvy == 5.625f)
			{
				ena[1] = 2;
				ena[2] = 0;
				encvx = Mathf.Sign(encvx)*0.03125f;
				px = 0;
				py = -4;
				w = 14;
				h = 22;
				GetComponent<BoxCollider2D>().offset = new Vector2(px, py);
				GetComponent<BoxCollider2D>().size = new Vector2(w, h);
			}
			encvy -= 0.25f;
			if(encvy < -6.625f)
			{
				encvy = -6.625f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
		else
		{
			// Defeated branch. OnTriggerStay2D gave it a backward speed and a hop, so it spins
			// against its travel and falls at half gravity without the helper until the cull check
			// in Update removes it.
			transform.Rotate(new Vector3(0f, 0f, 12f*-Mathf.Sign(encvx)));
			encvy -= 0.125f;
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
		}
	}

	/// <summary>
	/// Phase 0 waits, then half the time runs at 3.5 toward the player and otherwise jumps at
	/// 7.125. The run ends once it has passed the player by 80 pixels, and the jump ends on
	/// landing. Then seven times in ten it fires kind 57 twice (phase 3, 55 frames), and otherwise
	/// throws a fan of eight kind 56 knives (phase 4, 145 frames). After that, phase 0 restarts
	/// with a 1-frame wait, so it chooses again at once.
	/// </summary>
	private void Boss2() //ヤランドゥノ
	{
		if(ent == 0)
		{
			enlife = 20;
			bgWJ.OnBoss(1, gameObject, 20);
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 30;
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					anic = 0;
					enSR.sprite = Boss2_Chr[anic];
					if(enx <= Game_MyCtrl.myx)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 1:
					anit = (anit + 1)%24;
					if(anit < 6)
					{
						anic = 1;
					}
					else if(anit < 12)
					{
						anic = 2;
					}
					else if(anit < 18)
					{
						anic = 3;
					}
					else
					{
						anic = 2;
					}
					enSR.sprite = Boss2_Chr[anic];
					if(encvx >= 0f)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 2:
					if(encvy > 0f)
					{
						anic = 4;
					}
					else
					{
						anic = 5;
					}
					enSR.sprite = Boss2_Chr[anic];
					if(encvx >= 0f)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 3:
					if(ena[2] > 45 || ena[2] <= 21)
					{
						anic = 0;
					}
					else if(Mathf.FloorToInt((ena[2]-16)/5)%3 == 2)
					{
						anic = 6;
					}
					else if(Mathf.FloorToInt((ena[2]-16)/5)%3 == 1)
					{
						anic = 7;
					}
					else if(Mathf.FloorToInt((ena[2]-16)/5)%3 == 0)
					{
						anic = 8;
					}
					enSR.sprite = Boss2_Chr[anic];
					if(enx <= Game_MyCtrl.myx)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 4:
					if(ena[2] > 135 || ena[2] <= 21)
					{
						anic = 0;
					}
					else if(Mathf.FloorToInt((ena[2]-16)/5)%3 == 2)
					{
						anic = 6;
					}
					else if(Mathf.FloorToInt((ena[2]-16)/5)%3 == 1)
					{
						anic = 7;
					}
					else if(Mathf.FloorToInt((ena[2]-16)/5)%3 == 0)
					{
						anic = 9;
					}
					enSR.sprite = Boss2_Chr[anic];
					if(enx <= Game_MyCtrl.myx)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
			}
		}
		else
		{
			anic = 10;
			enSR.sprite = Boss2_Chr[anic];
			if(encvx >= 0f)
			{
				enSR.flipX = true;
				enSR.flipY = false;
			}
			else
			{
				enSR.flipX = false;
				enSR.flipY = false;
			}
		}
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					ena[2]--;
					if(ena[2] == 0)
					{
						if(Random.value < 0.5f)
						{
							ena[1] = 1;
							ena[2] = 1;
							encvx = Mathf.Sign(Game_MyCtrl.myx - enx)*3.5f;
							encvy = 0f;
						}
						else
						{
							soundM.sePlay(4, 0.75f);
							ena[1] = 2;
							ena[2] = 1;
							// The horizontal speed is the gap minus 80 pixels on the player's
							// side, spread over 56 frames. A player 200 pixels to the right gives
							// (200 - 80) / 56, about 2.14, aiming the landing short of the player.
							encvx = (Game_MyCtrl.myx - enx - Mathf.Sign(Game_MyCtrl.myx - enx)*8*10)/(4*14);
							encvy = 7.125f;
						}
					}
					break;
				case 1:
				case 2:
					if(ena[1] == 1)
					{
						if((0f < encvx && Game_MyCtrl.myx - enx <= -80) || (0f > encvx && Game_MyCtrl.myx - enx > 80))
						{
							ena[2] = 0;
						}
					}
					else if(ena[1] == 2 && encvy == 0f)
					{
						soundM.sePlay(5, 0.75f);
						ena[2] = 0;
					}
					if(ena[2] == 0)
					{
						if(Random.value < 0.7f)
						{
							ena[1] = 3;
							ena[2] = 55;
							encvx = 0f;
							encvy = 0f;
						}
						else
						{
							ena[1] = 4;
							ena[2] = 145;
							encvx = 0f;
							encvy = 0f;
						}
					}
					break;
				case 3:
					ena[2]--;
					if(ena[2] == 20 || ena[2] == 35)
					{
						soundM.sePlay(8, 0.75f);
						if(enx <= Game_MyCtrl.myx)
						{
							enpEB.EnemyBorn(-1, 57, enx+14, eny-4, false, 0, 0, null);
						}
						else
						{
							enpEB.EnemyBorn(-1, 57, enx-14, eny-4, false, 1, 0, null);
						}
					}
					else if(ena[2] == 0)
					{
						ena[1] = 0;
						ena[2] = 1;
						encvx = 0f;
						encvy = 0f;
					}
					break;
				case 4:
					ena[2]--;
					if(ena[2] == 20 || ena[2] == 35 || ena[2] == 50 || ena[2] == 65 || ena[2] == 80 || ena[2] == 95 || ena[2] == 110 || ena[2] == 125)
					{
						soundM.sePlay(8, 0.75f);
						if(enx <= Game_MyCtrl.myx)
						{
							// The knife index runs 0 to 7 over the volley: at 125 left it is 7 - 7
							// = 0, at 20 left 7 - 0 = 7, and facing left adds 8. KnifeP turns
							// index mod 8 plus 1 into a speed of 0.6 per step, so the fan widens
							// from 0.6 to 4.8 pixels a frame, rightward for 0 to 7 and leftward
							// for 8 to 15.
							enpEB.EnemyBorn(-1, 56, enx+10, eny+8, false, 7-Mathf.FloorToInt((ena[2] - 20)/15), 0, null);
						}
						else
						{
							enpEB.EnemyBorn(-1, 56, enx-10, eny+8, false, 7-Mathf.FloorToInt((ena[2] - 20)/15)+8, 0, null);
						}
					}
					else if(ena[2] == 0)
					{
						ena[1] = 0;
						ena[2] = 1;
						encvx = 0f;
						encvy = 0f;
					}
					break;
			}
			encvy -= 0.25f;
			if(encvy < -6.625f)
			{
				encvy = -6.625f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
		else
		{
			transform.Rotate(new Vector3(0f, 0f, 12f*-Mathf.Sign(encvx)));
			encvy -= 0.125f;
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
		}
	}

	/// <summary>
	/// Spawns kind 58 with itself as parent and draws at sorting order 199. It uses no helper and
	/// no gravity. Each pattern moves left, stops 60 frames, and moves right for the same span: 180
	/// frames at 1.5, 135 at 2, or 90 at 3. That is 270 pixels each way, so every pattern ends
	/// where it started.
	/// </summary>
	private void Boss3() //クックルトー
	{
		if(ent == 0)
		{
			enlife = 20;
			bgWJ.OnBoss(2, gameObject, 20);
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 30;
			enpEB.EnemyBorn(-1, 58, enx-7, eny-20, false, 0, 0, gameObject);
			enSR.sortingOrder = 199;
			enSR.flipX = false;
			enSR.flipY = false;
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			anic = 0;
		}
		else
		{
			anic = 1;
		}
		enSR.sprite = Boss3_Chr[anic];
		if(endie == false)
		{
			ena[2]--;
			switch((int)ena[1])
			{
				case 0:
					if(ena[2] == 0)
					{
						float r = Random.value;
						if(r < 0.3f)
						{
							ena[1] = 1;
							ena[2] = 420;
							encvx = -1.5f;
							encvy = 0f;
						}
						else if(r < 0.6f)
						{
							ena[1] = 2;
							ena[2] = 330;
							encvx = -2;
							encvy = 0f;
						}
						else
						{
							ena[1] = 3;
							ena[2] = 240;
							encvx = -3;
							encvy = 0f;
						}
					}
					break;
				case 1:
					if(ena[2] == 240)
					{
						encvx = 0f;
					}
					else if(ena[2] == 180)
					{
						encvx = 1.5f;
					}
					else if(ena[2] == 0)
					{
						ena[1] = 0;
						ena[2] = 1;
						encvx = 0f;
						encvy = 0f;
					}
					break;
				case 2:
					if(ena[2] == 195)
					{
						encvx = 0f;
					}
					else if(ena[2] == 135)
					{
						encvx = 2;
					}
					else if(ena[2] == 0)
					{
						ena[1] = 0;
						ena[2] = 1;
						encvx = 0f;
						encvy = 0f;
					}
					break;
				case 3:
					if(ena[2] == 150)
					{
						encvx = 0f;
					}
					else if(ena[2] == 90)
					{
						encvx = 3;
					}
					else if(ena[2] == 0)
					{
						ena[1] = 0;
						ena[2] = 1;
						encvx = 0f;
						encvy = 0f;
					}
					break;
			}
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
		}
		else
		{
			// Defeated branch: keeps the horizontal speed set in OnTriggerStay2D and sinks under a
			// gravity of 0.0625.
			encvy -= 0.0625f;
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
		}
	}

	/// <summary>
	/// Walks toward the player at 1.5 when more than 48 pixels away. When its timer ends, seven
	/// times in ten it either charges (player far) or kicks with kind 64 (player near). Otherwise
	/// it hops eight times, dropping a kind 69 burst at its box bottom on each landing. Follow-up
	/// waits are 60 to 145 frames in steps of 5.
	/// </summary>
	private void Boss4() //ヤランドゥノ改-弐型
	{
		if(ent == 0)
		{
			enlife = 20;
			bgWJ.OnBoss(3, gameObject, 20);
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 120;
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					anit = (anit + 1)%24;
					if(anit < 12)
					{
						anic = 0;
					}
					else
					{
						anic = 1;
					}
					enSR.sprite = Boss4_Chr[anic];
					if(encvx >= 0f)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 1:
					if(ena[2] > 0)
					{
						anic = 2;
						enSR.sprite = Boss4_Chr[anic];
						if(enx <= Game_MyCtrl.myx)
						{
							enSR.flipX = false;
							enSR.flipY = false;
						}
						else
						{
							enSR.flipX = true;
							enSR.flipY = false;
						}
					}
					else
					{
						anic = 3;
						enSR.sprite = Boss4_Chr[anic];
						if(encvx >= 0f)
						{
							enSR.flipX = false;
							enSR.flipY = false;
						}
						else
						{
							enSR.flipX = true;
							enSR.flipY = false;
						}
					}
					break;
				case 2:
					if(ena[2] > 15)
					{
						anic = 2;
					}
					else
					{
						anic = 4;
					}
					enSR.sprite = Boss4_Chr[anic];
					if(enx <= Game_MyCtrl.myx)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 3:
					anic = 2;
					enSR.sprite = Boss4_Chr[anic];
					if(enx <= Game_MyCtrl.myx)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
			}
		}
		else
		{
			anic = 5;
			enSR.sprite = Boss4_Chr[anic];
			if(encvx >= 0f)
			{
				enSR.flipX = true;
				enSR.flipY = false;
			}
			else
			{
				enSR.flipX = false;
				enSR.flipY = false;
			}
		}
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					ena[2]--;
					if(ena[2] > 0)
					{
						if(Game_MyCtrl.myx - enx <= -48)
						{
							encvx = -1.5f;
						}
						else if(Game_MyCtrl.myx - enx > 48)
						{
							encvx = 1.5f;
						}
					}
					else if(ena[2] == 0)
					{
						if(Random.value < 0.7f)
						{
							if(Mathf.Abs(enx - Game_MyCtrl.myx) >= 48)
							{
								ena[1] = 1;
								ena[2] = 30;
							}
							else
							{
								ena[1] = 2;
								ena[2] = 25;
							}
							encvx = 0f;
							encvy = 0f;
						}
						else
						{
							ena[1] = 3;
							ena[2] = 8;
							encvx = Mathf.Sign(Game_MyCtrl.myx - enx)*2;
							encvy = 5.625f;
						}
					}
					break;
				case 1:
					if(ena[2] > 0)
					{
						ena[2]--;
						if(ena[2] == 0)
						{
							soundM.sePlay(19, 0.75f);
							encvx = Mathf.Sign(Game_MyCtrl.myx - enx)*4;
							// The guard stays on for the whole charge, so player attacks are
							// deflected while it runs.
							eng = true;
						}
					}
					else if(ena[2] == 0 && Mathf.Sign(enx - Game_MyCtrl.myx) == Mathf.Sign(encvx) && Mathf.Abs(enx - Game_MyCtrl.myx) >= 48)
					{
						// The charge ends once the boss is on the side of the player it is heading
						// toward and at least 48 pixels past. It then walks back with the guard
						// off.
						encvx = Mathf.Sign(Game_MyCtrl.myx - enx)*1.5f;
						encvy = 0f;
						ena[1] = 0;
						ena[2] = Random.Range(0, 18)*5+60;
						eng = false;
					}
					break;
				case 2:
					ena[2]--;
					if(ena[2] == 15)
					{
						soundM.sePlay(9, 0.75f);
						if(enx <= Game_MyCtrl.myx)
						{
							// The kick piece takes this boss as parent and removes itself as soon
							// as the parent's ena[1] stops being 2, so it lasts only for this
							// phase.
							enpEB.EnemyBorn(-1, 64, enx+32, eny-12, false, 0, 0, gameObject);
						}
						else
						{
							enpEB.EnemyBorn(-1, 64, enx-32, eny-12, false, 0, 0, gameObject);
						}
					}
					else if(ena[2] == 0)
					{
						encvx = Mathf.Sign(Game_MyCtrl.myx - enx)*1.5f;
						encvy = 0f;
						ena[1] = 0;
						ena[2] = Random.Range(0, 18)*5+60;
					}
					break;
				case 3:
					if(encvy == 0f)
					{
						soundM.sePlay(12, 0.75f);
						// eny + py - h/2 is the bottom edge of the box, so the burst starts at its
						// feet.
						enpEB.EnemyBorn(-1, 69, enx+px, eny+py-h/2, false, 1, 0, null);
						ena[2]--;
						encvx = Mathf.Sign(Game_MyCtrl.myx - enx)*2;
						encvy = 5.625f;
					}
					if(ena[2] == 0)
					{
						encvx = Mathf.Sign(Game_MyCtrl.myx - enx)*1.5f;
						encvy = 0f;
						ena[1] = 0;
						ena[2] = Random.Range(0, 18)*5+60;
					}
					break;
			}
			// Forcing the sign keeps x between 224 and 656 without clamping position, and the
			// magnitude of the speed is kept.
			if(enx < 224)
			{
				encvx = Mathf.Abs(encvx);
			}
			if(enx >= 656)
			{
				encvx = -Mathf.Abs(encvx);
			}
			encvy -= 0.25f;
			if(encvy < -6.625f)
			{
				encvy = -6.625f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
		else
		{
			encvy -= 0.0625f;
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
		}
	}

	/// <summary>
	/// Waits, then chases for 120 to 299 frames, accelerating 0.125 toward the player with the
	/// speed capped at 3.5. Then 30% of the time it bounces 3 to 5 times toward the player, 30%
	/// fires a row of kind 42 shots, 20% fires one kind 65 shot, and 20% releases a kind 2 walker.
	/// Each choice is followed by a 30-frame wait.
	/// </summary>
	private void Boss5() //シールドΣ壱型
	{
		if(ent == 0)
		{
			enlife = 20;
			bgWJ.OnBoss(4, gameObject, 20);
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 60;
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					anic = 0;
					enSR.sprite = Boss5_Chr[anic];
					if(enx <= Game_MyCtrl.myx)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 1:
					anit = (anit + 1)%32;
					if(anit < 12)
					{
						anic = 1;
					}
					else if(anit < 16)
					{
						anic = 2;
					}
					else if(anit < 28)
					{
						anic = 3;
					}
					else
					{
						anic = 2;
					}
					enSR.sprite = Boss5_Chr[anic];
					if(encvx >= 0f)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 2:
					anic = 4;
					enSR.sprite = Boss5_Chr[anic];
					if(encvx >= 0f)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 3:
					if(ena[2] <= 24)
					{
						anic = 0;
					}
					else if(Mathf.FloorToInt(ena[2]-25)%14 >= 4)
					{
						anic = 5;
					}
					else if(Mathf.FloorToInt(ena[2]-25)%14 < 4)
					{
						anic = 6;
					}
					enSR.sprite = Boss5_Chr[anic];
					if(enx <= Game_MyCtrl.myx)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 4:
				case 5:
					if(ena[2] > 45)
					{
						anic = 5;
					}
					else if(ena[2] > 31)
					{
						anic = 6;
					}
					else
					{
						anic = 0;
					}
					enSR.sprite = Boss5_Chr[anic];
					if(enx <= Game_MyCtrl.myx)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
			}
		}
		else
		{
			anic = 7;
			enSR.sprite = Boss5_Chr[anic];
			if(encvx >= 0f)
			{
				enSR.flipX = true;
				enSR.flipY = false;
			}
			else
			{
				enSR.flipX = false;
				enSR.flipY = false;
			}
		}
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					ena[2]--;
					if(ena[2] == 0)
					{
						ena[1] = 1;
						ena[2] = Random.Range(0, 180)+120;
						encvx = 0f;
						encvy = 0f;
					}
					break;
				case 1:
					ena[2]--;
					encvx = Mathf.Min(Mathf.Max(-3.5f, encvx+Mathf.Sign(Game_MyCtrl.myx - enx)*0.125f), 3.5f);
					if(ena[2] == 0)
					{
						float r = Random.value;
						if(r < 0.3f)
						{
							soundM.sePlay(4, 0.75f);
							ena[1] = 2;
							ena[2] = Random.Range(0, 3)+3;
							encvx = (Game_MyCtrl.myx - enx)/(4*15);
							encvy = 7.625f;
						}
						else if(r < 0.6f)
						{
							ena[1] = 3;
							// ena[2] = 38 + 14k for k from 0 to 7. Shots fire whenever the count
							// is a multiple of 14 and at least 28, so 38 gives one shot at 28 and
							// 136 gives eight, from 126 down to 28.
							ena[2] = Random.Range(0, 8)*14+38;
							encvx = 0f;
							encvy = 0f;
						}
						else if(r < 0.8f)
						{
							soundM.sePlay(22, 0.75f);
							ena[1] = 4;
							ena[2] = 105;
							encvx = 0f;
							encvy = 0f;
						}
						else
						{
							soundM.sePlay(22, 0.75f);
							ena[1] = 5;
							ena[2] = 105;
							encvx = 0f;
							encvy = 0f;
						}
					}
					break;
				case 2:
					if(encvy == 0f)
					{
						ena[2]--;
						// The take-off sound plays on every landing except the last, where the
						// count reaches 0 and the jump just set is cancelled below.
						if(ena[2] > 0)
						{
							soundM.sePlay(4, 0.75f);
						}
						encvx = (Game_MyCtrl.myx - enx)/(4*15);
						encvy = 7.625f;
					}
					if(ena[2] == 0)
					{
						ena[1] = 0;
						ena[2] = 30;
						encvx = 0f;
						encvy = 0f;
					}
					break;
				case 3:
					ena[2]--;
					if(ena[2] >= 28 && (int)ena[2] % 14 == 0)
					{
						soundM.sePlay(6, 0.75f);
						if(enx <= Game_MyCtrl.myx)
						{
							enpEB.EnemyBorn(-1, 42, enx+16, eny, false, 0, 0, null);
						}
						else
						{
							enpEB.EnemyBorn(-1, 42, enx-16, eny, false, 1, 0, null);
						}
					}
					else if(ena[2] == 0)
					{
						ena[1] = 0;
						ena[2] = 30;
						encvx = 0f;
						encvy = 0f;
					}
					break;
				case 4:
				case 5:
					ena[2]--;
					if(ena[2] == 45)
					{
						soundM.sePlay(7, 0.75f);
						if(ena[1] == 4)
						{
							if(enx <= Game_MyCtrl.myx)
							{
								enpEB.EnemyBorn(-1, 65, enx+22, eny, false, 0, 0, null);
							}
							else
							{
								enpEB.EnemyBorn(-1, 65, enx-22, eny, false, 1, 0, null);
							}
						}
						else
						{
							if(enx <= Game_MyCtrl.myx)
							{
								enpEB.EnemyBorn(-1, 2, enx+22, eny-10, false, 0, 0, null);
							}
							else
							{
								enpEB.EnemyBorn(-1, 2, enx-22, eny-10, false, 1, 0, null);
							}
						}
					}
					else if(ena[2] == 0)
					{
						ena[1] = 0;
						ena[2] = 30;
						encvx = 0f;
						encvy = 0f;
					}
					break;
			}
			encvy -= 0.25f;
			if(encvy < -6.625f)
			{
				encvy = -6.625f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
		}
		else
		{
			encvy -= 0.0625f;
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
		}
	}

	/// <summary>
	/// Final boss with 50 life, registered through OnBoss, and it starts music track 8. EBorn
	/// places it 368 pixels above its given point, and phase 4 lowers it at 0.625 a frame to y 198.
	/// From there, phase 0 tracks the player while firing lasers, then it slams down at 7.625 to y
	/// 56 and releases shock waves. After a wait it either rises at 1.375 back to 198 or first
	/// fires kind 65. Its box edges keep it between x 16 and 384.
	/// </summary>
	private void Boss6() //クックロン
	{
		if(ent == 0)
		{
			enlife = 50;
			bgWJ.OnBoss(5, gameObject, 50);
			encvx = 0f;
			encvy = 0f;
			ena[1] = 4;
			ena[2] = 1;
			soundM.bgmPlay(8, 0.5f);
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					if(ena[2] >= 21 && (int)ena[2] % 90 <= 20)
					{
						anic = 1;
					}
					else
					{
						anic = 0;
					}
					enSR.sprite = Boss6_Chr[anic];
					if(enx <= Game_MyCtrl.myx)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 1:
					anic = 5;
					enSR.sprite = Boss6_Chr[anic];
					if(enx <= Game_MyCtrl.myx)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 2:
					if(ena[2] > 45)
					{
						anic = 2;
					}
					else if(ena[2] > 35)
					{
						anic = 3;
					}
					else
					{
						anic = 0;
					}
					enSR.sprite = Boss6_Chr[anic];
					if(enx <= Game_MyCtrl.myx)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 3:
					anic = 0;
					enSR.sprite = Boss6_Chr[anic];
					if(enx <= Game_MyCtrl.myx)
					{
						enSR.flipX = false;
						enSR.flipY = false;
					}
					else
					{
						enSR.flipX = true;
						enSR.flipY = false;
					}
					break;
				case 4:
					anic = 0;
					enSR.sprite = Boss6_Chr[anic];
					enSR.flipX = false;
					enSR.flipY = false;
					break;
			}
		}
		else
		{
			if(ena[2] == 480)
			{
				anic = 4;
				enSR.sprite = Boss6_Chr[anic];
				if(enx <= Game_MyCtrl.myx)
				{
					enSR.flipX = false;
					enSR.flipY = false;
				}
				else
				{
					enSR.flipX = true;
					enSR.flipY = false;
				}
			}
		}
		if(endie == false)
		{
			switch((int)ena[1])
			{
				case 0:
					ena[2]--;
					// For the last 20 frames before the slam it stands still.
					if(ena[2] >= 21)
					{
						encvx = Mathf.Min(Mathf.Max(-3.5f, encvx+Mathf.Sign(Game_MyCtrl.myx - enx)*0.125f), 3.5f);
					}
					else
					{
						encvx = 0f;
					}
					if(ena[2] == 0)
					{
						soundM.sePlay(19, 0.75f);
						px = 0;
						py = -8;
						w = 22;
						h = 30;
						GetComponent<BoxCollider2D>().offset = new Vector2(px, py);
						GetComponent<BoxCollider2D>().size = new Vector2(w, h);
						ena[1] = 1;
						ena[2] = 60;
						encvx = (Game_MyCtrl.myx - enx)/20;
						encvy = -7.625f;
					}
					else if(ena[2] >= 21 && (int)ena[2] % 90 == 20)
					{
						// With ena[2] = 75 + 90k, the counts that are 20 more than a multiple of
						// 90 and at least 21 are 290, 200 and 110 for k = 3. It therefore fires k
						// lasers, none when k is 0.
						soundM.sePlay(23, 0.75f);
						if(enx <= Game_MyCtrl.myx)
						{
							enpEB.EnemyBorn(-1, 66, enx-3, eny-8, false, 0, 0, gameObject);
						}
						else
						{
							enpEB.EnemyBorn(-1, 66, enx+3, eny-8, false, 0, 0, gameObject);
						}
						// 12.5 is a quarter of the starting 50 life. Below it, each laser also
						// drops a kind 69 burst 162 pixels lower, and each slam adds a second pair
						// of waves.
						if(enlife <= 12.5)
						{
							soundM.sePlay(12, 0.75f);
							if(enx <= Game_MyCtrl.myx)
							{
								enpEB.EnemyBorn(-1, 69, enx-3, eny-162, false, 1, 0, gameObject);
							}
							else
							{
								enpEB.EnemyBorn(-1, 69, enx+3, eny-162, false, 1, 0, gameObject);
							}
						}
					}
					break;
				case 1:
					// ena[2] stays at 60 for the whole fall, and OnTriggerStay2D doubles contact
					// damage exactly while kind 41 has ena[1] 1 and ena[2] 60.
					if(ena[2] == 60)
					{
						if(eny <= 56)
						{
							soundM.sePlay(12, 0.75f);
							ena[2]--;
							encvx = 0f;
							encvy = 0f;
							eny = 56;
							// Kind 67 with act0 0 and 1 runs right and left at 3.5; the extra
							// pair, act0 2 and 3, runs at 2.
							enpEB.EnemyBorn(-1, 67, enx, eny-16, false, 0, 0, null);
							enpEB.EnemyBorn(-1, 67, enx, eny-16, false, 1, 0, null);
							if(enlife <= 12.5)
							{
								enpEB.EnemyBorn(-1, 67, enx, eny-16, false, 2, 0, null);
								enpEB.EnemyBorn(-1, 67, enx, eny-16, false, 3, 0, null);
							}
						}
					}
					else
					{
						ena[2]--;
						if(ena[2] == 0)
						{
							px = 0;
							py = -2;
							w = 22;
							h = 42;
							GetComponent<BoxCollider2D>().offset = new Vector2(px, py);
							GetComponent<BoxCollider2D>().size = new Vector2(w, h);
							if(Random.value < 0.7f)
							{
								ena[1] = 3;
								ena[2] = 0;
								encvx = 0f;
								encvy = 1.375f;
							}
							else
							{
								soundM.sePlay(11, 0.75f);
								ena[1] = 2;
								ena[2] = 90;
								encvx = 0f;
								encvy = 0f;
							}
						}
					}
					break;
				case 2:
					ena[2]--;
					if(ena[2] == 45)
					{
						soundM.sePlay(7, 0.75f);
						if(enx <= Game_MyCtrl.myx)
						{
							// The 16-pixel lunge toward the player happens on the same frame the
							// shot is spawned ahead of it.
							enx += 16;
							enpEB.EnemyBorn(-1, 65, enx+22, eny-6, false, 0, 0, null);
						}
						else
						{
							enx -= 16;
							enpEB.EnemyBorn(-1, 65, enx-22, eny-6, false, 1, 0, null);
						}
					}
					else if(ena[2] == 0)
					{
						ena[1] = 3;
						ena[2] = 0;
						encvx = 0f;
						encvy = 1.375f;
					}
					break;
				case 3:
					if(eny >= 198)
					{
						ena[1] = 0;
						ena[2] = Random.Range(0, 4)*90+75;
						encvx = 0f;
						encvy = 0f;
					}
					break;
				case 4:
					encvx = 0f;
					encvy = -0.625f;
					if(eny <= 198)
					{
						ena[1] = 0;
						ena[2] = Random.Range(0, 4)*90+75;
						encvx = 0f;
						encvy = 0f;
					}
					break;
			}
			// w/2 is integer division. With w = 22 the centre is held between 27 and 373.
			if(enx - w/2 < 16)
			{
				enx = 16+w/2;
				encvx = 0f;
			}
			if(enx + w/2 > 384)
			{
				enx = 384-w/2;
				encvx = 0f;
			}
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
		}
		else
		{
			// Defeated branch, started by OnTriggerStay2D setting ena[2] to 480. The sprite
			// changes only on that first frame. From 479 down to 180 the alpha is (ena[2] - 180) /
			// 255, so it is fully opaque until 435 and clear at 180, with a kind 68 burst every
			// fourth frame. At 0 it starts the fade and sets gamef to 2, which stops Update for
			// every object of this class.
			ena[2]--;
			if(ena[2] == 0)
			{
				FadeChange.isFadeOut = true;
				Game_WarpJudge.gamef = 2;
			}
			else if(ena[2] >= 180)
			{
				enSR.color = new Color(1, 1, 1, Mathf.Min(1, (ena[2]-180)/255));
				if(((int)ena[2] % 4) == 0)
				{
					enpEB.EnemyBorn(-1, 68, enx+px+Random.Range(-12, 13), eny+py+Random.Range(-17, 18), false, 0, 0, null);
				}
			}
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
		}
	}

	/// <summary>
	/// Straight shot at 4.5 in the direction chosen by ena[0]. It is removed when the helper
	/// returns a horizontal speed of 0.
	/// </summary>
	private void Shot0() //ショット-G
	{
		if(ent == 0)
		{
			if(ena[0] == 0f)
			{
				encvx = 4.5f;
				encvy = 0f;
				enSR.sprite = Shot0_Chr[0];
				enSR.flipX = false;
				enSR.flipY = false;
			}
			else
			{
				encvx = -4.5f;
				encvy = 0f;
				enSR.sprite = Shot0_Chr[0];
				enSR.flipX = true;
				enSR.flipY = false;
			}
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
			if(encvx == 0)
			{
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// Straight beam at 6 with the same removal rule as Shot0.
	/// </summary>
	private void CopyRay() //ビーム
	{
		if(ent == 0)
		{
			if(ena[0] == 0f)
			{
				encvx = 6;
				encvy = 0f;
			}
			else
			{
				encvx = -6;
				encvy = 0f;
			}
			enSR.sprite = CopyRay_Chr[0];
			enSR.flipX = false;
			enSR.flipY = false;
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
			if(encvx == 0)
			{
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// ena[0] picks one of seven launch directions 45 degrees apart, counter-clockwise from
	/// down-right through up to down-left; any value above 5 takes down-left. Speed is 6 per axis
	/// for kind 44 and 9 for 45, so diagonals are faster. After 10 or 15 frames it re-aims at the
	/// player every frame, and from then on OnTriggerStay2D lets the player collect it.
	/// </summary>
	private void Yoyo() //ヨーヨー
	{
		if(ent == 0)
		{
			if(ena[0] == 0f)
			{
				encvx = 1;
				encvy = -1;
			}
			else if(ena[0] == 1f)
			{
				encvx = 1;
				encvy = 0f;
			}
			else if(ena[0] == 2f)
			{
				encvx = 1;
				encvy = 1;
			}
			else if(ena[0] == 3f)
			{
				encvx = 0f;
				encvy = 1;
			}
			else if(ena[0] == 4f)
			{
				encvx = -1;
				encvy = 1;
			}
			else if(ena[0] == 5f)
			{
				encvx = -1;
				encvy = 0f;
			}
			else
			{
				encvx = -1;
				encvy = -1;
			}
			if(enn == 44)
			{
				encvx *= 6;
				encvy *= 6;
				enSR.sprite = YoyoS_Chr[0];
				enSR.flipX = false;
				enSR.flipY = false;
			}
			else
			{
				encvx *= 9;
				encvy *= 9;
				enSR.sprite = YoyoL_Chr[0];
				enSR.flipX = false;
				enSR.flipY = false;
			}
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			if(ent >= ((enn-44)*5+10))
			{
				float t = Mathf.Atan2(Game_MyCtrl.myy-3 - eny, Game_MyCtrl.myx - enx);
				if(enn == 44)
				{
					encvx = Mathf.Cos(t)*6;
					encvy = Mathf.Sin(t)*6;
				}
				else
				{
					encvx = Mathf.Cos(t)*9;
					encvy = Mathf.Sin(t)*9;
				}
			}
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
		}
	}

	/// <summary>
	/// Fades out over 10 frames with alpha 1 - ent / 10, and is removed on its eleventh frame.
	/// </summary>
	private void SwordS() //ソードシャイン
	{
		if(ent == 0)
		{
			enSR.color = new Color(1f, 1f, 1f, 1f);
			if(ena[0] == 0f)
			{
				enSR.sprite = SwordS_Chr[0];
				enSR.flipX = false;
				enSR.flipY = false;
			}
			else
			{
				enSR.sprite = SwordS_Chr[0];
				enSR.flipX = true;
				enSR.flipY = false;
			}
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			if(ent >= 10)
			{
				DestroyEnemy();
				return;
			}
			enSR.color = new Color(1f, 1f, 1f, 1f-ent/10f);
		}
	}

	/// <summary>
	/// Moves down 8 pixels a frame and is removed as soon as Game_MyCtrl.myj is 0.
	/// </summary>
	private void SwordF() //ソードフレイム
	{
		if(ent == 0)
		{
			encvx = 0f;
			encvy = -8;
			enSR.color = new Color(1f, 1f, 1f, 0.75f);
			if(ena[0] == 0f)
			{
				enSR.sprite = SwordF_Chr[0];
				enSR.flipX = false;
				enSR.flipY = false;
			}
			else
			{
				enSR.sprite = SwordF_Chr[0];
				enSR.flipX = true;
				enSR.flipY = false;
			}
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
			if(Game_MyCtrl.myj == 0)
			{
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// Lobbed at 1.25 across and 3.5 up. It bursts into a player-side kind 69 when the helper
	/// returns zero horizontal speed or after 120 frames, and gives back its myatc count.
	/// </summary>
	private void Grenade() //グレネード
	{
		if(ent == 0)
		{
			if(ena[0] == 0f)
			{
				encvx = 1.25f;
				encvy = 3.5f;
			}
			else
			{
				encvx = -1.25f;
				encvy = 3.5f;
			}
			enSR.sprite = Grenade_Chr[0];
			enSR.flipX = false;
			enSR.flipY = false;
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
			if(encvx == 0 || ent >= 120)
			{
				soundM.sePlay(17, 0.75f);
				Game_MyCtrl.myatc--;
				enpEB.EnemyBorn(-1, 69, enx+px, eny+py, false, 0, 1, null);
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// Placed each frame 24 pixels toward the player from its parent's x; its y stays where it
	/// spawned.
	/// </summary>
	private void Teal() //ティール
	{
		envx = 0f;
		envy = 0f;
		if(enp == null)
		{
			DestroyEnemy();
			return;
		}
		Vector3 enpos = enp.GetComponent<Game_EnemyCtrl>().GetPos();
		enSR.sprite = Teal_Chr[0];
		if(enpos.x <= Game_MyCtrl.myx)
		{
			enx = enpos.x + 24;
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			enx = enpos.x - 24;
			enSR.flipX = true;
			enSR.flipY = false;
		}
		if(enp.GetComponent<Game_EnemyCtrl>().GetAct(1) != 1)
		{
			DestroyEnemy();
			return;
		}
	}

	/// <summary>
	/// Straight shot at 5 using the grenade sprite, removed when the helper stops it horizontally.
	/// </summary>
	private void Shot1()
	{
		if(ent == 0)
		{
			if(ena[0] == 0f)
			{
				encvx = 5;
				encvy = 0f;
			}
			else
			{
				encvx = -5;
				encvy = 0f;
			}
			enSR.sprite = Grenade_Chr[0];
			enSR.flipX = false;
			enSR.flipY = false;
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
			if(encvx == 0)
			{
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// Thrown at 6.25 and braked by 0.125 a frame, so it turns back after 50 frames. It moves
	/// without the helper and is removed on its 101st frame, after 101 moves totalling 12.625
	/// pixels behind its start.
	/// </summary>
	private void Boomerang() //ブーメラン
	{
		if(ent == 0)
		{
			if(ena[0] == 0f)
			{
				encvx = 6.25f;
				encvy = 0f;
			}
			else
			{
				encvx = -6.25f;
				encvy = 0f;
			}
		}
		envx = 0f;
		envy = 0f;
		anit = (anit + 1)%20;
		if(anit < 5)
		{
			anic = 0;
		}
		else if(anit < 10)
		{
			anic = 1;
		}
		else if(anit < 15)
		{
			anic = 2;
		}
		else if(anit < 20)
		{
			anic = 3;
		}
		enSR.sprite = Boomerang_Chr[anic];
		if(ena[0] == 0f)
		{
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			enSR.flipX = true;
			enSR.flipY = false;
		}
		if(endie == false)
		{
			if(ena[0] == 0f)
			{
				encvx -= 1/8f;
			}
			else
			{
				encvx += 1/8f;
			}
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
			if(ent >= 100)
			{
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// Six lobbed pellets from a table. act0 0 to 2 go left and 3 to 5 mirror them to the right,
	/// with less upward speed for more sideways speed. They fall at standard gravity without the
	/// helper and are left to the cull.
	/// </summary>
	private void Shot2() //ショット-a
	{
		if(ent == 0)
		{
			switch((int)ena[0])
			{
				case 0: encvx = -0.5f; encvy = 5; break;
				case 1: encvx = -2; encvy = 4; break;
				case 2: encvx = -3.5f; encvy = 3; break;
				case 3: encvx = 0.5f; encvy = 5; break;
				case 4: encvx = 2; encvy = 4; break;
				case 5: encvx = 3.5f; encvy = 3; break;
			}
			enSR.sprite = Grenade_Chr[0];
			enSR.flipX = false;
			enSR.flipY = false;
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
		}
	}

	/// <summary>
	/// Aimed once at spawn along the line to the player at 3.5. It rotates to its travel and
	/// flickers by flipping Y every 2 frames. Its 0.5 life is below the smallest player damage of
	/// 0.75, so any hit destroys it.
	/// </summary>
	private void Missile0() //ミサイル
	{
		if(ent == 0)
		{
			enlife = 0.5f;
			float t = Mathf.Atan2(Game_MyCtrl.myy - eny, Game_MyCtrl.myx - enx);
			encvx = Mathf.Cos(t)*3.5f;
			encvy = Mathf.Sin(t)*3.5f;
		}
		envx = 0f;
		envy = 0f;
		anit = (anit + 1)%4;
		enSR.sprite = Missile_Chr[0];
		if(anit < 2)
		{
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			enSR.flipX = false;
			enSR.flipY = true;
		}
		transform.rotation = Quaternion.Euler(0f, 0f, Mathf.Atan2(encvy, encvx)*180/Mathf.PI);
		if(endie == false)
		{
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
			if(encvx == 100)
			{
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// Straight arrow at 5 with the same removal rule as Shot0.
	/// </summary>
	private void Arrow() //アロー
	{
		if(ent == 0)
		{
			if(ena[0] == 0f)
			{
				encvx = 5;
				encvy = 0f;
				enSR.sprite = Arrow_Chr[0];
				enSR.flipX = false;
				enSR.flipY = false;
			}
			else
			{
				encvx = -5;
				encvy = 0f;
				enSR.sprite = Arrow_Chr[0];
				enSR.flipX = true;
				enSR.flipY = false;
			}
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
			if(encvx == 0)
			{
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// Starts at 0.25 and gains 0.0625 a frame in the direction of ena[0]. It is removed when the
	/// helper returns zero horizontal speed.
	/// </summary>
	private void Missile1() //ポロロ
	{
		if(ent == 0)
		{
			enlife = 0.5f;
			if(ena[0] == 0f)
			{
				encvx = 0.25f;
				encvy = 0f;
				enSR.sprite = Missile_Chr[0];
				enSR.flipX = false;
				enSR.flipY = false;
			}
			else
			{
				encvx = -0.25f;
				encvy = 0f;
				enSR.sprite = Missile_Chr[0];
				enSR.flipX = true;
				enSR.flipY = false;
			}
		}
		envx = 0f;
		envy = 0f;
		anit = (anit + 1)%4;
		enSR.sprite = Missile_Chr[0];
		if(anit < 2)
		{
			enSR.flipY = false;
		}
		else
		{
			enSR.flipY = true;
		}
		if(ena[0] == 0f)
		{
			enSR.flipX = false;
		}
		else
		{
			enSR.flipX = true;
		}
		if(endie == false)
		{
			if(ena[0] == 0f)
			{
				encvx += 0.0625f;
			}
			else
			{
				encvx -= 0.0625f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
			if(encvx == 0)
			{
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// Tossed up at 5 with a horizontal speed of (ena[0] mod 8 + 1) * 0.6, from 0.6 to 4.8,
	/// rightward below 8 and leftward from 8 up. It turns to face its velocity; when that points
	/// left, flipping Y keeps the rotated sprite upright.
	/// </summary>
	private void KnifeP() //ポケット知恵さん
	{
		if(ent == 0)
		{
			enlife = 0.5f;
			if(ena[0] < 8)
			{
				encvx = ((ena[0]%8)+1)*24/(4*5*2);
			}
			else
			{
				encvx = -((ena[0]%8)+1)*24/(4*5*2);
			}
			encvy = 5;
		}
		envx = 0f;
		envy = 0f;
		float t = Mathf.Atan2(encvy, encvx);
		enSR.sprite = Knife_Chr[0];
		if(-Mathf.PI/2 <= t && t < Mathf.PI/2)
		{
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			enSR.flipX = false;
			enSR.flipY = true;
		}
		transform.rotation = Quaternion.Euler(0f, 0f, Mathf.Atan2(encvy, encvx)*180/Mathf.PI);
		if(endie == false)
		{
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			enx += envx;
			eny += envy;
		}
	}

	/// <summary>
	/// Straight knife at 5 with 0.5 life, removed when the helper stops it.
	/// </summary>
	private void KnifeS() //ナイフシャイン
	{
		if(ent == 0)
		{
			enlife = 0.5f;
			if(ena[0] == 0f)
			{
				encvx = 5;
				encvy = 0f;
				enSR.sprite = Knife_Chr[0];
				enSR.flipX = false;
				enSR.flipY = false;
			}
			else
			{
				encvx = -5;
				encvy = 0f;
				enSR.sprite = Knife_Chr[0];
				enSR.flipX = true;
				enSR.flipY = false;
			}
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
			if(encvx == 0)
			{
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// Attached piece. While the parent lives, it adds the parent's step from GetVec to its own so
	/// it rides along, and it picks a random pattern on any frame it is idle. Each pattern moves
	/// away, stops to fire, and moves back for the same number of frames at the same speed; pattern
	/// 1, for example, goes 45 frames down at 1 and 45 up at 1. Once the parent is defeated, it is
	/// pinned at the parent's position offset by -7, -20, the spot Boss3 spawned it at.
	/// </summary>
	private void Buttery0() //パタリー
	{
		if(ent == 0)
		{
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 0;
			enSR.sprite = Buttery_Chr[0];
			enSR.flipX = false;
			enSR.flipY = false;
		}
		envx = 0f;
		envy = 0f;
		if(enp == null)
		{
			DestroyEnemy();
			return;
		}
		if(enp.GetComponent<Game_EnemyCtrl>().GetDie() == false)
		{
			switch((int)ena[1])
			{
				case 0:
					float r = Random.value;
					if(r < 0.23f)
					{
						ena[1] = 1;
						ena[2] = 120;
						encvx = 0f;
						encvy = -1;
					}
					else if(r < 0.46f)
					{
						ena[1] = 2;
						ena[2] = 120;
						encvx = 0f;
						encvy = -0.75f;
					}
					else if(r < 0.69f)
					{
						ena[1] = 3;
						ena[2] = 120;
						encvx = -0.25f;
						encvy = 0f;
					}
					else if(r < 0.92f)
					{
						ena[1] = 4;
						ena[2] = 120;
						encvx = 0f;
						encvy = 0.75f;
					}
					else
					{
						ena[1] = 5;
						ena[2] = 300;
						encvx = 0f;
						encvy = -0.75f;
					}
					break;
				case 1:
					ena[2]--;
					if(ena[2] == 75 || ena[2] == 65 || ena[2] == 55)
					{
						soundM.sePlay(17, 0.75f);
						encvy = 0f;
						enpEB.EnemyBorn(-1, 55, enx-40, eny, false, 1, 0, null);
					}
					else if(ena[2] == 45)
					{
						encvy = 1;
					}
					else if(ena[2] == 0)
					{
						encvy = 0f;
						ena[1] = 0;
					}
					break;
				case 2:
					ena[2]--;
					if(ena[2] == 75)
					{
						soundM.sePlay(7, 0.75f);
						encvy = 0f;
						enpEB.EnemyBorn(-1, 60, enx-40, eny, false, 0, 0, null);
					}
					else if(ena[2] == 45)
					{
						encvy = 0.75f;
					}
					else if(ena[2] == 0)
					{
						encvy = 0f;
						ena[1] = 0;
					}
					break;
				case 3:
					ena[2]--;
					if(ena[2] == 75)
					{
						soundM.sePlay(7, 0.75f);
						encvx = 0f;
						enpEB.EnemyBorn(-1, 60, enx-40, eny, false, 1, 0, null);
					}
					else if(ena[2] == 45)
					{
						encvx = 0.25f;
					}
					else if(ena[2] == 0)
					{
						encvx = 0f;
						ena[1] = 0;
					}
					break;
				case 4:
					ena[2]--;
					if(ena[2] == 75 || ena[2] == 65 || ena[2] == 55)
					{
						soundM.sePlay(7, 0.75f);
						encvy = 0f;
						enpEB.EnemyBorn(-1, 61, enx-40, eny, false, 0, 0, null);
					}
					else if(ena[2] == 45)
					{
						encvy = -0.75f;
					}
					else if(ena[2] == 0)
					{
						encvy = 0f;
						ena[1] = 0;
					}
					break;
				case 5:
					ena[2]--;
					if(ena[2] == 255)
					{
						encvy = 0f;
						// The kind 63 piece is given this object's parent rather than this object,
						// so it follows the boss and ends when the boss is defeated.
						enpEB.EnemyBorn(-1, 63, enx-41, eny, false, 0, 0, enp);
					}
					else if(ena[2] == 45)
					{
						encvy = 0.75f;
					}
					else if(ena[2] == 0)
					{
						encvy = 0f;
						ena[1] = 0;
					}
					break;
			}
			Vector3 envec = enp.GetComponent<Game_EnemyCtrl>().GetVec();
			envx += envec.x + encvx;
			envy += envec.y + encvy;
			enx += envx;
			eny += envy;
		}
		else
		{
			Vector3 enpos = enp.GetComponent<Game_EnemyCtrl>().GetPos();
			enx = enpos.x-7;
			eny = enpos.y-20;
		}
	}

	/// <summary>
	/// Once the parent is defeated, it moves by the parent's vertical step and by the opposite of
	/// its horizontal step.
	/// </summary>
	private void Shina() //シーナ
	{
		if(ent == 0)
		{
			enSR.sprite = Shina_Chr[0];
			enSR.flipX = false;
			enSR.flipY = false;
		}
		if(enp == null)
		{
			DestroyEnemy();
			return;
		}
		if(enp.GetComponent<Game_EnemyCtrl>().GetDie() == true)
		{
			Vector3 envec = enp.GetComponent<Game_EnemyCtrl>().GetVec();
			enx -= envec.x;
			eny += envec.y;
		}
	}

	/// <summary>
	/// act0 0 flies left at 6 with no gravity and moves directly, so its speed never becomes 0 and
	/// the zero-speed check never ends it. act0 1 is lobbed through the helper and ends in a kind
	/// 68 burst when the helper stops it horizontally.
	/// </summary>
	private void Bullet0() //バレット
	{
		if(ent == 0)
		{
			if(ena[0] == 0f)
			{
				encvx = -6;
				encvy = 0f;
			}
			else
			{
				encvx = -2.5f;
				encvy = 0.125f;
			}
			enSR.sprite = Bullet_Chr[0];
			enSR.flipX = false;
			enSR.flipY = false;
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			if(ena[0] == 1f)
			{
				encvy -= 0.25f;
			}
			if(encvy < -6.5f - 0.125f)
			{
				encvy = -6.5f - 0.125f;
			}
			envx += encvx;
			envy += encvy;
			if(ena[0] == 1f)
			{
				shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
				enx = shb.x;
				eny = shb.y;
				encvx = shb.z;
				encvy = shb.w;
			}
			else
			{
				enx += envx;
				eny += envy;
			}
			if(encvx == 0)
			{
				enpEB.EnemyBorn(-1, 68, enx+px, eny+py, false, 0, 0, null);
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// Thrown with a horizontal speed of the gap to the player over 34.5 and a small hop, under
	/// half gravity capped at 6.5625. When the helper returns zero vertical speed, it spawns a kind
	/// 62 flame 5 pixels below its box centre and disappears.
	/// </summary>
	private void Bullet1() //ウインドバレット
	{
		if(ent == 0)
		{
			enlife = 0.5f;
			encvx = (Game_MyCtrl.myx-enx)/34.5f;
			encvy = 0.0625f;
			enSR.sprite = Bullet_Chr[1];
			enSR.flipX = false;
			enSR.flipY = false;
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			encvy -= 0.125f;
			if(encvy < -6.5f - 0.0625f)
			{
				encvy = -6.5f - 0.0625f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
			if(encvy == 0)
			{
				enpEB.EnemyBorn(-1, 62, enx+px, eny+py-5, false, 0, 0, null);
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// Flame that lives 60 frames: it grows over 5 frames to a height of 0.02, holds, shrinks over
	/// the last 5, and then removes itself.
	/// </summary>
	private void FlameB() //バーナー(自機)
	{
		if(ent == 0)
		{
			encvx = 0f;
			encvy = 0f;
			ena[1] = 0;
			ena[2] = 60;
		}
		envx = 0f;
		envy = 0f;
		anit = (anit + 1)%10;
		enSR.sprite = Burner_Chr[0];

		if(anit < 5)
		{
			enSR.flipX = false;
		}
		else
		{
			enSR.flipX = true;
		}
		if(ena[0] == 0f)
		{
			enSR.flipY = false;
		}
		else
		{
			enSR.flipY = true;
		}

		if(endie == false)
		{
			ena[2]--;
			if(ena[2] > 54)
			{
				transform.localScale = new Vector3(0.01f, -(ena[2]-60)*0.02f/5, 1);
			}
			else if(ena[2] > 5)
			{
				transform.localScale = new Vector3(0.01f, 0.02f, 1);
			}
			else if(ena[2] > 0)
			{
				transform.localScale = new Vector3(0.01f, (ena[2]-1)*0.02f/5, 1);
			}
			else if(ena[2] == 0)
			{
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// Timeline in ent, attached to enp. From frame 0 to 119 it spins 6 degrees a frame and blinks
	/// every frame. At 120 it resets its rotation and takes a 48 by 10 box offset 24 to the left.
	/// It then stretches over 20 frames to an x scale of 0.06, holds until 189, shrinks to 0.003 by
	/// 209, and is removed at 210. It moves with the parent's step and is removed as soon as the
	/// parent is defeated.
	/// </summary>
	private void Burner1() //バーナー-火柱
	{
		if(ent == 0)
		{
			enSR.sortingOrder = 202;
		}
		envx = 0f;
		envy = 0f;
		if(enp == null)
		{
			DestroyEnemy();
			return;
		}

		if(ent < 120)
		{
			enSR.sprite = Burner_Chr[1];
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			anit = (anit + 1)%10;
			enSR.sprite = Burner_Chr[2];
			if(anit < 5)
			{
				enSR.flipY = false;
			}
			else
			{
				enSR.flipY = true;
			}
		}
		if(enp.GetComponent<Game_EnemyCtrl>().GetDie() == false)
		{
			if(ent < 120)
			{
				if(ent == 0)
				{
					soundM.sePlay(21, 0.75f);
				}
				transform.Rotate(new Vector3(0f, 0f, 6));
				if(ent % 2 == 0)
				{
					enSR.color = new Color(1f, 1f, 1f, 1f);
				}
				else
				{
					enSR.color = new Color(1f, 1f, 1f, 0f);
				}
			}
			else if(ent < 210)
			{
				if(ent == 120)
				{
					soundM.sePlay(19, 0.75f);
					transform.rotation = Quaternion.Euler(0f, 0f, 0f);
					enSR.color = new Color(1f, 1f, 1f, 1f);
					px = -24;
					py = 0;
					w = 48;
					h = 10;
					GetComponent<BoxCollider2D>().offset = new Vector2(px, py);
					GetComponent<BoxCollider2D>().size = new Vector2(w, h);
					transform.localScale = new Vector3(0f, 0.01f, transform.localScale.z);
				}
				if(ent < 140)
				{
					transform.localScale = new Vector3((ent-120)*0.06f/20, 0.01f, 1);
				}
				else if(ent < 190)
				{
					transform.localScale = new Vector3(0.06f, 0.01f, 1);
				}
				else
				{
					// At 190 this gives 0.06 and at 209 it gives 0.003, mirroring the growth.
					transform.localScale = new Vector3(-(ent-210)*0.06f/20, 0.01f, 1);
				}
			}
			else if(ent == 210)
			{
				DestroyEnemy();
				return;
			}
			Vector3 envec = enp.GetComponent<Game_EnemyCtrl>().GetVec();
			envx += envec.x + encvx;
			envy += envec.y + encvy;
			enx += envx;
			eny += envy;
		}
		else
		{
			if(enp.GetComponent<Game_EnemyCtrl>().GetDie() == true)
			{
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// Placed 32 pixels toward the player from its parent and removed as soon as the parent's
	/// ena[1] stops being 2. OnTriggerStay2D makes its contact cost 2 life.
	/// </summary>
	private void Leg() //レッグ
	{
		envx = 0f;
		envy = 0f;
		if(enp == null)
		{
			DestroyEnemy();
			return;
		}
		Vector3 enpos = enp.GetComponent<Game_EnemyCtrl>().GetPos();
		enSR.sprite = Leg_Chr[0];
		if(enpos.x <= Game_MyCtrl.myx)
		{
			enx = enpos.x + 32;
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			enx = enpos.x - 32;
			enSR.flipX = true;
			enSR.flipY = false;
		}
		if(enp.GetComponent<Game_EnemyCtrl>().GetAct(1) != 2)
		{
			DestroyEnemy();
			return;
		}
	}

	/// <summary>
	/// Small shot at 6 with 0.5 life. OnTriggerStay2D can turn it around and flip ena[0] when a
	/// player attack hits it, so the sprite flip is read every frame rather than only at spawn.
	/// </summary>
	private void Shot3() //ショット-a小
	{
		if(ent == 0)
		{
			enlife = 0.5f;
			if(ena[0] == 0f)
			{
				encvx = 6;
				encvy = 0f;
			}
			else
			{
				encvx = -6;
				encvy = 0f;
			}
		}
		envx = 0f;
		envy = 0f;
		enSR.sprite = Shot0_Chr[1];
		if(ena[0] == 0f)
		{
			enSR.flipX = false;
			enSR.flipY = false;
		}
		else
		{
			enSR.flipX = true;
			enSR.flipY = false;
		}
		if(endie == false)
		{
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
			if(encvx == 0)
			{
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// Tall beam kept 3 pixels from its parent's x, on the side away from the player. It lasts at
	/// most 20 frames and only while the parent's ena[1] is 0.
	/// </summary>
	private void Laser() //レーザー
	{
		if(ent == 0)
		{
			enSR.sortingOrder = 202;
			enSR.sprite = Laser_Chr[0];
			enSR.flipX = false;
			enSR.flipY = false;
		}
		envx = 0f;
		envy = 0f;
		if(enp == null)
		{
			DestroyEnemy();
			return;
		}
		Vector3 enpos = enp.GetComponent<Game_EnemyCtrl>().GetPos();
		if(enpos.x <= Game_MyCtrl.myx)
		{
			enx = enpos.x - 3;
		}
		else
		{
			enx = enpos.x + 3;
		}
		if(enp.GetComponent<Game_EnemyCtrl>().GetAct(1) != 0 || ent >= 20)
		{
			DestroyEnemy();
			return;
		}
	}

	/// <summary>
	/// Ground wave: act0 0 and 1 run right and left at 3.5, 2 and 3 at 2. It falls under gravity
	/// through the helper and is removed when the helper stops it horizontally.
	/// </summary>
	private void ShockW() //ショックウェーブ
	{
		if(ent == 0)
		{
			switch((int)ena[0])
			{
				case 0: encvx = 3.5f; encvy = 0f; enSR.flipX = false; enSR.flipY = false; break;
				case 1: encvx = -3.5f; encvy = 0f; enSR.flipX = true; enSR.flipY = false; break;
				case 2: encvx = 2; encvy = 0f; enSR.flipX = false; enSR.flipY = false; break;
				case 3: encvx = -2; encvy = 0f; enSR.flipX = true; enSR.flipY = false; break;
			}
			enSR.sprite = ShockW_Chr[0];
		}
		envx = 0f;
		envy = 0f;
		if(endie == false)
		{
			encvy -= 0.25f;
			if(encvy < -6.5f)
			{
				encvy = -6.5f;
			}
			envx += encvx;
			envy += encvy;
			shb = new Game_SpHitBG().SpHitBG(enn, enx, eny, px, py, w, h, envx, envy, encvx, encvy);
			enx = shb.x;
			eny = shb.y;
			encvx = shb.z;
			encvy = shb.w;
			if(encvx == 0)
			{
				DestroyEnemy();
				return;
			}
		}
	}

	/// <summary>
	/// Sprites (enn - 68) * 4 to +3 change every 4 frames of ent, so kind 68 uses sprites 0 to 3
	/// and 69 uses 4 to 7. It is removed at ent 16. Its scale of (act0 + 1) * 0.01 was set in
	/// EBorn.
	/// </summary>
	private void Clash() //クラッシュ
	{
		switch(ent)
		{
			case 0:
				enSR.sortingOrder = 203;
				enSR.sprite = Clash_Chr[(enn-68)*4];
				break;
			case 4:
				enSR.sprite = Clash_Chr[(enn-68)*4+1];
				break;
			case 8:
				enSR.sprite = Clash_Chr[(enn-68)*4+2];
				break;
			case 12:
				enSR.sprite = Clash_Chr[(enn-68)*4+3];
				break;
			case 16:
				DestroyEnemy();
				return;
		}
	}

	//他オブジェクト接触判定
	void OnTriggerStay2D(Collider2D col)
	{
		// Runs every frame the colliders overlap, and is also called from OnTriggerEnter2D. The
		// sections are independent: kind 38 pushing the player, yoyo pickup, contact with the
		// player, lift riding, and damage from player-side attacks. The yoyo pickup and several
		// attack cases return early.
		int b;
		float cdamage = 0f;//ダメージ
		if(Game_WarpJudge.gamef == 1 && Game_WarpJudge.pausef == false)
		{
			//敵のオブジェクトと接したら
			if(enn == 38 && col.gameObject.tag == "My" && Game_WarpJudge.missf == false && endie == false)//戦車
			{
				// Kind 38 works as a wall on its left side: a player moving right loses that speed
				// and is placed 54 pixels left of enx.
				if(0f < Game_MyCtrl.mycvx)
				{
					Game_MyCtrl.mycvx = 0f;
				}
				Game_MyCtrl.myx = enx - 47 - 7;
			}
			if(enn == 44 || enn == 45)//ヨーヨーを自キャラが取ったら
			{
				// Uses the same 10- or 15-frame threshold as Yoyo's return, so a yoyo cannot be
				// caught as it leaves.
				if(col.gameObject.tag == "My" && ent >= ((enn-44)*5+10))
				{
					Game_MyCtrl.myatt++;
					DestroyEnemy();
					return;
				}
			}
			if(enhitt[0] == 1 && col.gameObject.tag == "My" && Game_WarpJudge.missf == false)//自キャラとの接触
			{
				if(Game_MyCtrl.mychr == 2 && Game_MyCtrl.myatn == 2)//サビシーバリア中
				{
				}
				else
				{
					if(enn == 33)//回復剤小
					{
						soundM.sePlay(15, 0.75f);
						// Life is capped at 8, so with 6 left this gives 8, not 9.
						Game_MyCtrl.mylife = Mathf.Min(Game_MyCtrl.mylife + 3, 8);
						bgWJ.DrawGuage(0);
						Destroy(gameObject);
					}
					else if(enn == 34)//回復剤大
					{
						soundM.sePlay(15, 0.75f);
						Game_MyCtrl.mylife = 8;
						bgWJ.DrawGuage(0);
						Destroy(gameObject);
					}
					else if(enn == 35)//1UP
					{
						soundM.sePlay(16, 0.75f);
						// The stock in zanki is capped at 10.
						Game_WarpJudge.zanki = Mathf.Min(Game_WarpJudge.zanki + 1, 10);
						bgWJ.DrawZanki(Game_WarpJudge.zanki);
						Destroy(gameObject);
					}
					else if(endie == false && Game_MyCtrl.mymutd <= 0)
					{
						// Defeated bosses deal no contact damage, and neither does anything while
						// the player's mymutd is above 0.
						soundM.sePlay(13, 0.75f);
						// Double damage applies to Boss6 during its slam, while ena[1] is 1 and
						// ena[2] is still 60, and to the kind 64 kick. && binds tighter than ||,
						// so the kind 64 test stands on its own.
						if(enn == 41 && ena[1] == 1 && ena[2] == 60 || enn == 64)
						{
							Game_MyCtrl.mylife -= 2;
						}
						else
						{
							Game_MyCtrl.mylife -= 1;
						}
						bgWJ.DrawGuage(0);
						Game_MyCtrl.myatn = 0;
						Game_MyCtrl.myatt = 0;
						// A hit that leaves life sets mydam to 24 and mymutd to 120. A hit that
						// empties life stops the music, drops any lift and starts missc at 180.
						if(Game_MyCtrl.mylife > 0)
						{
							Game_MyCtrl.mydam = 24;
							Game_MyCtrl.mymutd = 120;
						}
						else
						{
							soundM.sePlay(14, 0.75f);
							soundM.bgmStop();
							Game_MyCtrl.mylift = null;
							Game_WarpJudge.missf = true;
							Game_WarpJudge.missc = 180;
						}
					}
				}
			}
			if(enhitt[0] == 2 && Game_WarpJudge.missf == false)//自キャラとリフト
			{
				if(Game_MyCtrl.mylift == null)
				{
					// envy is this lift's step on this frame. A player whose vertical speed is no
					// higher than that is moving down onto the lift rather than up through it, so
					// it is snapped 18 above and attached.
					if(col.gameObject.tag == "LiftCol" && Game_MyCtrl.myvy <= envy)
					{
						Game_MyCtrl.myy = eny + 18;
						Game_MyCtrl.mylift = gameObject;
						// The player object is moved at once with the same mapping Update uses, so
						// the snap shows on this frame.
						myOB.transform.position = new Vector3((Game_MyCtrl.myx - Game_FieldScrl.scrx-200)*0.01f, (Game_MyCtrl.myy - Game_FieldScrl.scry-120)*0.01f, 0f);
					}
				}
				else if(Game_MyCtrl.mylift == gameObject)
				{
					if(col.gameObject.tag == "LiftCol")
					{
						Game_MyCtrl.myy = eny + 18;
					}
				}
			}
			if(enhitt[1] != 0 && col.gameObject.tag == "Enemy")
			{
				// Only kinds 42 to 48, 65 and 69 count as attacks, and only when their ena[1] is
				// 1, which marks them as player-side.
				if((42 <= col.gameObject.GetComponent<Game_EnemyCtrl>().enn && col.gameObject.GetComponent<Game_EnemyCtrl>().enn < 49) || (col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 65 || col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 69))//ショット,グレネード,ミサイル等々に接触した場合
				{
					if(col.gameObject.GetComponent<Game_EnemyCtrl>().GetAct(1) == 1)//自機の攻撃
					{
						// Kind 65 changes sides. Its direction flag flips, ena[1] becomes 1 so it
						// now counts as a player attack, both contact modes are cleared so it
						// neither touches the player nor takes hits, and its speed reverses.
						if(enn == 65)
						{
							soundM.sePlay(25, 0.75f);
							if(ena[0] == 0f)
							{
								ena[0] = 1f;
							}
							else
							{
								ena[0] = 0f;
							}
							ena[1] = 1;
							enhitt[0] = 0;
							enhitt[1] = 0;
							encvx = -encvx;
							if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 42 || col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 65)//敵ショットか酔鉢だったら、ショットかキャノンは消す
							{
								col.gameObject.GetComponent<Game_EnemyCtrl>().DestroyEnemy();
							}
							if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 48)//グレネードだったら爆発させない
							{
								col.gameObject.GetComponent<Game_EnemyCtrl>().SetCVec(new Vector3(0f, 0f, 0f));
							}
							return;
						}
						else if(enhitt[1] == 2 || (eng == true && enmutd <= 0))//ガードまたは弾き返す
						{
							// Guarding kinds, and any with eng set whose hit timer has run out,
							// deflect the attack without taking damage.
							soundM.sePlay(25, 0.5f);
							if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 42 || col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 65)//敵ショットか酔鉢だったら、ショットかキャノンは消す
							{
								col.gameObject.GetComponent<Game_EnemyCtrl>().DestroyEnemy();
							}
							if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 48)//グレネードだったら爆発させない
							{
								col.gameObject.GetComponent<Game_EnemyCtrl>().SetCVec(new Vector3(0f, 0f, 0f));
							}
							return;
						}
						else if(endie == false)
						{
							// Kind 65 shots land even while the hit timer is running.
							if(enmutd <= 0 || col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 65)//自機ショットが酔鉢なら無視
							{
								soundM.sePlay(24, 0.75f);
								if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 42)//ノーマルショット
								{
									cdamage = 0.75f;
								}
								else if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 43)
								{
									// Kinds 43, 45, 47 and the strong bursts deal 5 to bosses and
									// 128 to anything else, which is more than any non-boss life
									// set in this class (at most 12).
									if(36 <= enn && enn < 42)
									{
										cdamage = 5f;
									}
									else
									{
										cdamage = 128;
									}
								}
								else if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 44)
								{
									cdamage = 0.875f;
								}
								else if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 45)
								{
									if(36 <= enn && enn < 42)
									{
										cdamage = 5f;
									}
									else
									{
										cdamage = 128;
									}
								}
								else if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 46)
								{
									cdamage = 1f;
								}
								else if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 47)
								{
									if(36 <= enn && enn < 42)
									{
										cdamage = 5f;
									}
									else
									{
										cdamage = 128;
									}
								}
								else if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 48 || (col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 69 && col.gameObject.GetComponent<Game_EnemyCtrl>().GetAct(0) < 2))
								{
									cdamage = 1.125f;
								}
								else if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 69 && col.gameObject.GetComponent<Game_EnemyCtrl>().GetAct(0) >= 2)
								{
									if(36 <= enn && enn < 42)
									{
										cdamage = 5f;
									}
									else
									{
										cdamage = 128;
									}
								}
								else if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 65)
								{
									cdamage = 2.5f;
								}
								// A 0.75 shot on Dokuo's 0.75 life leaves exactly 0, which counts
								// as defeated. Pugya's 5 takes seven such shots.
								enlife -= cdamage;
								if(enlife > 0)
								{
									if(36 <= enn && enn < 42)
									{
										bgWJ.DrawGuage(2);
										// Bosses get a hit timer that depends on the attack: 75
										// frames for kinds 42 and 44, 120 for 46, 48 and weak
										// bursts, and 150 for the rest. They keep moving during
										// it, since Update only freezes non-bosses.
										if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 42 || col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 44)
										{
											enmutd = 15*5;
										}
										else if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 46 || col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 48 || (col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 69 && col.gameObject.GetComponent<Game_EnemyCtrl>().GetAct(0) < 2))
										{
											enmutd = 24*5;
										}
										else
										{
											enmutd = 30*5;
										}
										// (w + h) / 32 is integer division, so Round has nothing
										// left to do. A 14 by 22 box gives 36 / 32 = 1 and burst
										// size 0; the 94 by 158 box gives 7 and size 6.
										b = (int)Mathf.Max(Mathf.Round(((w+h)/32))-1, 0);
										enpEB.EnemyBorn(-1, 68, enx+px, eny+py, false, b, 0, null);
									}
									else
									{
										// Non-bosses get 30 frames, of which the first 15 freeze
										// their routine.
										enmutd = 30;
										// A hit that does not defeat kind 11 sends it into phase 2
										// of SaitamaL with the guard on.
										if(enn == 11)
										{
											ena[1] = 2;
											ena[2] = 15*16;
											encvx = 0;
											encvy = 0;
											eng = true;
										}
										b = (int)Mathf.Max(Mathf.Round(((w+h)/32))-1, 0);
										enpEB.EnemyBorn(-1, 68, enx+px, eny+py, false, b, 0, null);
									}
								}
								else if(36 <= enn && enn < 42)
								{
									// Kind 41 gets no burst or sound here. Its own case below
									// plays its sound, and Boss6's defeated branch spawns the
									// bursts.
									if(enn != 41)
									{
									soundM.sePlay(14, 0.75f);
									enpEB.EnemyBorn(-1, 68, enx+px, eny+py, false, 7, 0, null);
									}
									bgWJ.DrawGuage(2);
									// ena is cleared so each boss's defeated branch starts from
									// zero. Boss6 then sets its own 480-frame countdown.
									endie = true;
									ena[1] = 0;
									ena[2] = 0;
									switch(enn)
									{
										case 36: case 37:
											encvx = -Mathf.Sign(encvx)*2;
											encvy = 4;
											break;
										case 38:
											encvx = -0.75f;
											encvy = 2;
											// The kind 59 piece takes this boss as parent and
											// moves with it in Shina.
											enpEB.EnemyBorn(-1, 59, enx, eny+65, false, 0, 0, gameObject);//シーナ
											break;
										case 39: case 40:
											encvx = -Mathf.Sign(encvx)*0.75f;
											encvy = 2;
											break;
										case 41:
											soundM.sePlay(26, 0.75f);
											soundM.bgmStop();
											ena[2] = 16*30;
											encvx = 0;
											encvy = 0;
											break;
									}
								}
								else
								{
									b = (int)Mathf.Max(Mathf.Round(((w+h)/32))-1, 0);
									enpEB.EnemyBorn(-1, 68, enx+px, eny+py, false, b, 0, null);
									// mypow gains 1 for kinds below 20 and 0.5 for the others, and
									// stops at 10 with a sound. A gain of 1 from 9.5 is cut back
									// to 10.
									if(Game_MyCtrl.mypow < 10)
									{
										if(enn < 20)
										{
											Game_MyCtrl.mypow += 1;
										}
										else
										{
											Game_MyCtrl.mypow += 0.5f;
										}
										if(Game_MyCtrl.mypow >= 10)
										{
											soundM.sePlay(16, 0.75f);
											Game_MyCtrl.mypow = 10;
										}
									}
									bgWJ.DrawGuage(1);
									DestroyEnemy();
								}
							}
							// Whatever the damage outcome, a kind 42 or 65 attack that reached
							// here is consumed, and a grenade has its carried speed zeroed through
							// SetCVec.
							if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 42 || col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 65)//敵ショットか酔鉢だったら、ショットかキャノンは消す
							{
								col.gameObject.GetComponent<Game_EnemyCtrl>().DestroyEnemy();
							}
							if(col.gameObject.GetComponent<Game_EnemyCtrl>().enn == 48)//グレネードだったら爆発させない
							{
								col.gameObject.GetComponent<Game_EnemyCtrl>().SetCVec(new Vector3(0f, 0f, 0f));
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Forwards new contacts to OnTriggerStay2D only after the first update: when the other object
	/// is tagged Enemy its ent must be above 0, otherwise this object's must be. A lift is also
	/// latched here on entry under the same conditions Stay uses, so a rider is caught even when
	/// the forwarding is skipped.
	/// </summary>
	void OnTriggerEnter2D(Collider2D col)
	{
		if(col.gameObject.tag == "Enemy")
		{
			if(col.gameObject.GetComponent<Game_EnemyCtrl>().ent > 0)
			{
				OnTriggerStay2D(col);
			}
		}
		else
		{
			if(ent > 0)
			{
				OnTriggerStay2D(col);
			}
		}

		if(Game_WarpJudge.gamef == 1 && Game_WarpJudge.pausef == false && enhitt[0] == 2 && Game_WarpJudge.missf == false && Game_MyCtrl.mylift == null && col.gameObject.tag == "LiftCol" && Game_MyCtrl.myvy <= envy)//自キャラとリフト
		{
			Game_MyCtrl.myy = eny + 18;
			Game_MyCtrl.mylift = gameObject;
			myOB.transform.position = new Vector3((Game_MyCtrl.myx - Game_FieldScrl.scrx-200)*0.01f, (Game_MyCtrl.myy - Game_FieldScrl.scry-120)*0.01f, 0f);
		}
	}

	/// <summary>
	/// Releases the player when its LiftCol collider stops touching the lift it is riding.
	/// </summary>
	void OnTriggerExit2D(Collider2D col)
	{
		if(Game_WarpJudge.gamef == 1 && Game_WarpJudge.pausef == false && enhitt[0] == 2 && Game_WarpJudge.missf == false && Game_MyCtrl.mylift == gameObject && col.gameObject.tag == "LiftCol")
		{
			Game_MyCtrl.mylift = null;
		}
	}

	/// <summary>
	/// Initializer that must run before the first Update, since Update and every routine use the
	/// references cached here. Each kind gets a box, a spawn offset and its contact modes. Shots
	/// and bursts use act1 for their side: 0 touches the player, while 1 neither touches the player
	/// nor takes hits. Kinds 18 and 19 overwrite act0 from the tile under them.
	/// </summary>
	public void EBorn(int id, int num, float x, float y, bool die, float act0, float act1, GameObject parent)
	{
		// Each lookup is by object name on every spawn. If a named object is missing, Find returns
		// null and the GetComponent call on it throws.
		myOB = GameObject.Find("My");
		enSR = GetComponent<SpriteRenderer>();
		enBC = GetComponent<BoxCollider2D>();
		enpEB = GameObject.Find("EnemyParent").GetComponent<Game_EnemyBorn>();
		bgWJ = GameObject.Find("BGParent_Main").GetComponent<Game_WarpJudge>();
		soundM = GameObject.Find("SoundManager").GetComponent<SoundManager>();
		switch(num)
		{
			case 0:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, -2f);
				GetComponent<BoxCollider2D>().size = new Vector2(14f, 18f);
				y += 4;
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 1:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(14f, 6f);
				y -= 4;
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 2:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(22f, 22f);
				y += 4;
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 3: case 4:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(14f, 14f);
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 5: case 6: case 7: case 8: case 11: case 12: case 36: case 37:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, -4f);
				GetComponent<BoxCollider2D>().size = new Vector2(14f, 22f);
				y += 8;
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 9:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(14f, 22f);
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 10:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(38f, 30f);
				y += 8;
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 13: case 14:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(22f, 22f);
				x += 8;
				y -= 8;
				enhitt[0] = 1;
				enhitt[1] = 2;
				break;
			case 15:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(14f, 22f);
				y += 4;
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 16:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(14f, 22f);
				y += 4;
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 17:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(0f, 0f);
				y -= 8;
				enhitt[0] = 0;
				enhitt[1] = 0;
				break;
			case 18:
				// Row-major lookup in 16-pixel cells: x 40 and y 100 read index 6 * fldw + 2. A
				// tile value of 8 sets act0 to 1, which flips the flame and hangs its box below.
				if(Game_StageInit.fld[Mathf.FloorToInt(y/16)*Game_StageInit.fldw+Mathf.FloorToInt(x/16)] == 8)
				{
					GetComponent<BoxCollider2D>().offset = new Vector2(0f, -24f);
					GetComponent<BoxCollider2D>().size = new Vector2(10f, 46f);
					y -= 4;
					act0 = 1f;
				}
				else
				{
					GetComponent<BoxCollider2D>().offset = new Vector2(0f, 24f);
					GetComponent<BoxCollider2D>().size = new Vector2(10f, 46f);
					y += 4;
					act0 = 0f;
				}
				// Zero height hides the flame and its box until Burner0 starts a burst.
				transform.localScale = new Vector3(0.01f, 0f, transform.localScale.z);
				enhitt[0] = 1;
				enhitt[1] = 0;
				break;
			case 19:
				if(Game_StageInit.fld[Mathf.FloorToInt(y/16)*Game_StageInit.fldw+Mathf.FloorToInt(x/16)] == 9)
				{
					act0 = 1f;
				}
				else
				{
					act0 = 0f;
				}
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(0f, 0f);
				enhitt[0] = 0;
				enhitt[1] = 0;
				break;
			case 20: case 21: case 22: case 23: case 24: case 25: case 26: case 27: case 28: case 29: case 30: case 31: case 32:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(48f, 8f);
				x += 16;
				y += 4;
				enhitt[0] = 2;
				enhitt[1] = 0;
				break;
			case 33: case 34:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(6f, 14f);
				enhitt[0] = 1;
				enhitt[1] = 0;
				break;
			case 35:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(14f, 14f);
				enhitt[0] = 1;
				enhitt[1] = 0;
				break;
			case 38:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(94f, 158f);
				x += 40;
				y -= 72;
				enhitt[0] = 0;
				enhitt[1] = 1;
				break;
			case 39: case 40:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, -2f);
				GetComponent<BoxCollider2D>().size = new Vector2(22f, 42f);
				y += 16;
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 41:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, -2f);
				GetComponent<BoxCollider2D>().size = new Vector2(22f, 42f);
				// Boss6 starts 368 pixels above its given point, and its routine lowers it to y
				// 198.
				y += 368 ;
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 42:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(10f, 6f);
				if(act1 == 0)
				{
					enhitt[0] = 1;
					enhitt[1] = 0;
				}
				else
				{
					enhitt[0] = 0;
					enhitt[1] = 0;
				}
				break;
			case 43:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(22f, 10f);
				if(act1 == 0)
				{
					enhitt[0] = 1;
					enhitt[1] = 0;
				}
				else
				{
					enhitt[0] = 0;
					enhitt[1] = 0;
				}
				break;
			case 44:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(6f, 6f);
				if(act1 == 0)
				{
					enhitt[0] = 1;
					enhitt[1] = 0;
				}
				else
				{
					enhitt[0] = 0;
					enhitt[1] = 0;
				}
				break;
			case 45:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(22f, 22f);
				if(act1 == 0)
				{
					enhitt[0] = 1;
					enhitt[1] = 2;
				}
				else
				{
					enhitt[0] = 0;
					enhitt[1] = 0;
				}
				break;
			case 46:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(30f, 22f);
				if(act1 == 0)
				{
					enhitt[0] = 1;
					enhitt[1] = 0;
				}
				else
				{
					enhitt[0] = 0;
					enhitt[1] = 0;
				}
				break;
			case 47:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(30f, 46f);
				if(act1 == 0)
				{
					enhitt[0] = 1;
					enhitt[1] = 2;
				}
				else
				{
					enhitt[0] = 0;
					enhitt[1] = 0;
				}
				break;
			case 48:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(6f, 6f);
				if(act1 == 0)
				{
					enhitt[0] = 1;
					enhitt[1] = 1;
				}
				else
				{
					enhitt[0] = 0;//送還時にグレネードが消えたりしてエラーを起こさないように
					enhitt[1] = 0;
				}
				break;
			case 49:
			case 64:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(30f, 12f);
				enhitt[0] = 1;
				enhitt[1] = 0;
				break;
			case 50:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(6f, 6f);
				enhitt[0] = 1;
				enhitt[1] = 2;
				break;
			case 51:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(14f, 6f);
				enhitt[0] = 1;
				enhitt[1] = 0;
				break;
			case 52:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(6f, 6f);
				enhitt[0] = 1;
				enhitt[1] = 2;
				break;
			case 53:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(6f, 6f);
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 54:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(14f, 6f);
				enhitt[0] = 1;
				enhitt[1] = 2;
				break;
			case 55:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(14f, 6f);
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 56:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(6f, 6f);
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 57:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(14f, 6f);
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 58: case 59:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(1f, 1f);
				enhitt[0] = 0;
				enhitt[1] = 0;
				break;
			case 60:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(14f, 14f);
				enhitt[0] = 1;
				enhitt[1] = 2;
				break;
			case 61:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(10f, 10f);
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 62:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 24f);
				GetComponent<BoxCollider2D>().size = new Vector2(10f, 46f);
				transform.localScale = new Vector3(0.01f, 0f, transform.localScale.z);
				enhitt[0] = 1;
				enhitt[1] = 0;
				break;
			case 63:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(0f, 0f);
				enhitt[0] = 1;
				enhitt[1] = 0;
				break;
			case 65:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(22f, 10f);
				enhitt[0] = 1;
				enhitt[1] = 1;
				break;
			case 66:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, -8f);
				GetComponent<BoxCollider2D>().size = new Vector2(4f, 16f);
				transform.localScale = new Vector3(0.01f, 0.1f, transform.localScale.z);
				enhitt[0] = 1;
				enhitt[1] = 0;
				break;
			case 67:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				GetComponent<BoxCollider2D>().size = new Vector2(22f, 14f);
				enhitt[0] = 1;
				enhitt[1] = 0;
				break;
			case 68: case 69:
				GetComponent<BoxCollider2D>().offset = new Vector2(0f, 0f);
				if(num == 68)
				{
					GetComponent<BoxCollider2D>().size = new Vector2(0f, 0f);
					enhitt[0] = 0;
					enhitt[1] = 0;
				}
				else
				{
					GetComponent<BoxCollider2D>().size = new Vector2(30f, 30f);
					if(act1 == 0)
					{
						enhitt[0] = 1;
						enhitt[1] = 0;
					}
					else
					{
						enhitt[0] = 0;
						enhitt[1] = 0;
					}
				}
				// Kinds 68 and 69 are scaled by act0 + 1, so act0 2 draws and collides at three
				// times the base size.
				transform.localScale = new Vector3((act0+1)*0.01f, (act0+1)*0.01f, transform.localScale.z);
				break;
		}
		transform.position = new Vector3((x - Game_FieldScrl.scrx)*0.01f, (y - Game_FieldScrl.scry)*0.01f, 0f);
		enid = id;
		enn = num;
		enx = x;
		eny = y;
		envx = 0f;
		envy = 0f;
		encvx = 0f;
		encvy = 0f;
		ent = 0;
		endie = die;
		// act0 and act1 are stored after the switch, so kinds 18 and 19 keep the tile-based act0
		// chosen above.
		ena[0] = act0;
		ena[1] = act1;
		ena[2] = 0f;
		ena[3] = 0f;
		ena[4] = 0f;
		eng = false;
		enmutd = 0;
		enp = parent;
	}

	public void SetPos(Vector3 pos)
	{
		enx = pos.x;
		eny = pos.y;
	}

	public void SetVec(Vector3 vec)
	{
		envx = vec.x;
		envy = vec.y;
	}

	/// <summary>
	/// Overwrites the carried speed; the damage code uses it on grenades.
	/// </summary>
	public void SetCVec(Vector3 cvec)
	{
		encvx = cvec.x;
		encvy = cvec.y;
	}

	public Vector3 GetPos()
	{
		return new Vector3(enx, eny, 0f);
	}

	/// <summary>
	/// Returns this frame's step rather than the carried speed; attached pieces add it to follow
	/// their parent.
	/// </summary>
	public Vector3 GetVec()
	{
		return new Vector3(envx, envy, 0f);
	}

	/// <summary>
	/// 0 returns the offset x, 1 the offset y, 2 the width, and any other value the height.
	/// </summary>
	public int GetCol(int bnum)
	{
		if(bnum == 0)
		{
			return px;
		}
		else if(bnum == 1)
		{
			return py;
		}
		else if(bnum == 2)
		{
			return w;
		}
		else
		{
			return h;
		}
	}

	public float GetLife()
	{
		return enlife;
	}

	public bool GetDie()
	{
		return endie;
	}

	/// <summary>
	/// Attached pieces read a parent's phase through this, and the damage code reads an attack's
	/// side and size; n must be 0 to 4.
	/// </summary>
	public float GetAct(int n)
	{
		return ena[n];
	}

	public bool GetGuard()
	{
		return eng;
	}

	public int GetHitT(int n)
	{
		return enhitt[n];
	}

	/// <summary>
	/// Removal path used by the routines and culling. It clears Game_WarpJudge.bossob if it points
	/// here, frees the Game_StageInit.fldenf slot when enid is not -1, and then passes the object
	/// to Destroy, which Unity carries out after the current frame's updates.
	/// </summary>
	public void DestroyEnemy()
	{
		if(Game_WarpJudge.bossob == gameObject)
		{
			Game_WarpJudge.bossob = null;
		}
		if(enid != -1)
		{
			Game_StageInit.fldenf[enid] = false;
		}
		Destroy(gameObject);
	}
}
