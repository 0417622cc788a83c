/*
 * Each frame this script turns touch or keyboard input into held, pressed and released flags for
 * eight buttons, then drives the player character while the Game_WarpJudge.gamef flag is 1 and the
 * game is not paused. The order within a frame is fixed: jump, attack timers that spawn attack
 * objects through Game_EnemyBorn, horizontal acceleration and friction, crouch hitbox, gravity,
 * damage and invincibility timers, lift riding, collision resolution through Game_SpHitBG, and
 * finally sprite choice. Player state is held in public static fields that other scripts read and
 * write. Positions are world pixels, converted to scene units only when written to the transform.
 */
using UnityEngine;

public class Game_MyCtrl : MonoBehaviour
{
	/// <summary>
	/// Selects the character (0 to 3); the sprite index is mychr*22 plus a frame, so each character
	/// owns a block of 22 sprites in Chr.
	/// </summary>
	public static int mychr;

	/// <summary>
	/// Length in frames of a normal attack; every attack and animation threshold below is a
	/// multiple of pfats/3 using integer division, e.g. 31/3 gives 10.
	/// </summary>
	public static int pfats;

	/// <summary>
	/// Upward speed given to mycvy when a grounded jump starts.
	/// </summary>
	public static float pfjh;

	/// <summary>
	/// Largest allowed magnitude of mycvx.
	/// </summary>
	public static float pfrs;

	public static int mylife;

	/// <summary>
	/// Gauge value; a special attack needs 10 or more and resets it to 0.
	/// </summary>
	public static float mypow;

	public static int myh;	//自機の向きを表す変数

	public static float myx;	//自機のワールド座標におけるx座標を表す変数

	public static float myy;	//自機のワールド座標におけるy座標を表す変数

	public static float myvx;	//自機のワールド座標における移動ベクトルx成分を表す変数

	public static float myvy;	//自機のワールド座標における移動ベクトルy成分を表す変数

	/// <summary>
	/// Despite the comment, mycv* acts as the carried velocity: myv* is cleared every frame and
	/// rebuilt from it, plus any lift motion.
	/// </summary>
	public static float mycvx;	//自機のワールド座標における加速度ベクトルx成分を表す変数

	public static float mycvy;	//自機のワールド座標における加速度ベクトルy成分を表す変数

	public static int myatn;	//自機の攻撃の種類を表す変数

					//・0：なし 

					//・1：通常攻撃 

					//・2：必殺技

	public static int myatt;	//自機の攻撃の経過フレーム数を表す変数

	public static int myath;	//自機の攻撃の方向を表す変数

					//・0：ニュートラル 

					//・1：上 

					//・2：前 

					//・3：下

	public static int myatc;	//自機の通常攻撃の形態を表す変数

					//・0：1撃目 

					//・1：2撃目

	public static int mydam;	//自機の被ダメージ中フレーム数を表す変数

	public static int mymutd;	//自機の無敵中フレーム数を表す変数

	public static int myj;	//自機の接地状況を表す変数

					//・0：地上 

					//・1：空中

	public static int mydj;	//自機の2段ジャンプの段数を表す変数

					//・0：1段 

					//・1：2段

	public static GameObject mylift;	//自機の搭乗リフトを表すゲーム オブジェクト

	public static bool mys;	//自機の座り状態を表す変数

	public static bool myice;	//自機の足元が氷かどうかを表す変数

	/// <summary>
	/// Frame offset within the character's 22-sprite block.
	/// </summary>
	int anic;

	/// <summary>
	/// Walk-cycle counter that wraps at 32.
	/// </summary>
	int anit;

	/// <summary>
	/// Hitbox offset and size, copied from the collider each frame and passed to the collision
	/// step.
	/// </summary>
	int px;

	int py;

	int w;

	int h;
	public Sprite[] Chr;
	Vector4 shb;
	Vector3 lip;
	/// <summary>
	/// Indexed [row, button]: row 0 held, row 1 pressed this frame, row 2 released this frame;
	/// buttons are 0 up, 1 down, 2 left, 3 right, 4 jump, 5 attack, 6 special, 7 pause.
	/// </summary>
	bool[,] btn=new bool[3,8];
	Vector2 tp;
	bool itsf;
	bool[] itsbtnf=new bool[8];
	/// <summary>
	/// Held state from the previous frame, used to find press and release edges.
	/// </summary>
	bool[] itsbtno=new bool[8];
	int itc;
	float itx;
	float ity;
	Collider2D col;
	/// <summary>
	/// One layer mask per button, in the same order as the button columns; at least eight entries
	/// are needed on touch devices.
	/// </summary>
	public LayerMask[] ckLM;
	SpriteRenderer mySR;
	BoxCollider2D myBC;
	SoundManager soundM;
	Game_EnemyBorn enpEB;
	/// <summary>
	/// Start caches components, finds the scene objects by name and decides once whether input
	/// comes from touches or from axes and buttons.
	/// </summary>
	Game_WarpJudge bgWJ;void Start(){
		mySR=GetComponent<SpriteRenderer>();
		myBC=GetComponent<BoxCollider2D>();
		enpEB=GameObject.Find("EnemyParent").GetComponent<Game_EnemyBorn>();
		bgWJ=GameObject.Find("BGParent_Main").GetComponent<Game_WarpJudge>();
		soundM=GameObject.Find("SoundManager").GetComponent<SoundManager>();
		itsf=Input.touchSupported;
	}
	void Update(){
		// Each touch is projected to world space and tested against every button's layer and tag,
		// so several fingers can hold several buttons at once; all flags are cleared first so a
		// lifted finger releases its button.
		if(itsf){
			for(int icm=0;icm<8;icm++){
				itsbtnf[icm]=false;
			}
			itc=Input.touchCount;
			for(int icm=0;icm<itc;icm++){
				itx=Input.touches[icm].position.x;
				ity=Input.touches[icm].position.y;
				tp=Camera.main.ScreenToWorldPoint(new Vector3(itx,ity,0.0f));
				col=Physics2D.OverlapPoint(tp,ckLM[0]);
				if(col!=null){
					if(col.gameObject.tag=="Button_UpArrow"){
						itsbtnf[0]=true;
					}
				}
				col=Physics2D.OverlapPoint(tp,ckLM[1]);
				if(col!=null){
					if(col.gameObject.tag=="Button_DownArrow"){
						itsbtnf[1]=true;
					}
				}
				col=Physics2D.OverlapPoint(tp,ckLM[2]);
				if(col!=null){
					if(col.gameObject.tag=="Button_LeftArrow"){
						itsbtnf[2]=true;
					}
				}
				col=Physics2D.OverlapPoint(tp,ckLM[3]);
				if(col!=null){
					if(col.gameObject.tag=="Button_RightArrow"){
						itsbtnf[3]=true;
					}
				}
				col=Physics2D.OverlapPoint(tp,ckLM[4]);
				if(col!=null){
					if(col.gameObject.tag=="Button_Jump"){
						itsbtnf[4]=true;
					}
				}
				col=Physics2D.OverlapPoint(tp,ckLM[5]);
				if(col!=null){
					if(col.gameObject.tag=="Button_Attack"){
						itsbtnf[5]=true;
					}
				}
				col=Physics2D.OverlapPoint(tp,ckLM[6]);
				if(col!=null){
					if(col.gameObject.tag=="Button_Special"){
						itsbtnf[6]=true;
					}
				}
				col=Physics2D.OverlapPoint(tp,ckLM[7]);
				if(col!=null){
					if(col.gameObject.tag=="Button_Pause"){
						itsbtnf[7]=true;
					}
				}
			}
		}else{
			itsbtnf[0]=Input.GetAxisRaw("Arrow_Y")>0;
			itsbtnf[1]=Input.GetAxisRaw("Arrow_Y")<0;
			itsbtnf[2]=Input.GetAxisRaw("Arrow_X")<0;
			itsbtnf[3]=Input.GetAxisRaw("Arrow_X")>0;
			itsbtnf[4]=Input.GetButton("Jump");
			itsbtnf[5]=Input.GetButton("Attack");
			itsbtnf[6]=Input.GetButton("Special");
			itsbtnf[7]=Input.GetButton("Pause");
		}
		// Edge detection: on the first held frame row 1 is true, and on later held frames only row
		// 0; on the first frame after letting go only row 2 is true.
		for(int icm=0;icm<8;icm++){
			if(itsbtnf[icm]){
				btn[0,icm]=true;
				btn[1,icm]=!itsbtno[icm];
				btn[2,icm]=false;
				itsbtno[icm]=true;
			}else{
				btn[0,icm]=false;
				btn[1,icm]=false;
				btn[2,icm]=itsbtno[icm];
				itsbtno[icm]=false;
			}
		}
		// With gamef 0 only the character's first sprite is shown, unflipped and opaque.
		if(Game_WarpJudge.gamef==0){
			mySR.sprite=Chr[mychr*22];
			mySR.flipX=false;
			mySR.flipY=false;
			mySR.color=new Color(1.0f,1.0f,1.0f,1.0f);
		}else if(Game_WarpJudge.gamef==1){
			px=(int)(myBC.offset.x);
			py=(int)(myBC.offset.y);
			w=(int)(myBC.size.x);
			h=(int)(myBC.size.y);
			myvx=0;
			myvy=0;
			// Pause toggles on the press edge, so holding the button does not flip it every frame.
			if(btn[1,7]){
				soundM.sePlay(3,0.75f);
				Game_WarpJudge.pausef=!Game_WarpJudge.pausef;
			}
			if(!Game_WarpJudge.pausef){
				if(Game_WarpJudge.missf){
					// On the first miss frame, while missc is still 180 or more, the character is
					// launched up and against its facing direction with sprite 21. Later frames
					// only apply gravity of 0.125, spin 12 degrees per frame and move, with no
					// collision check.
					if(Game_WarpJudge.missc>=180){
						mycvx=-myh*1.25f;
						mycvy=4.0f;
						mySR.sprite=Chr[mychr*22+21];
						if(myh==1){
							mySR.flipX=false;
						}else{
							mySR.flipX=true;
						}
						mySR.color=new Color(1.0f,1.0f,1.0f,1.0f);
					}
					Game_WarpJudge.missc--;
					mycvy-=0.125f;
					transform.Rotate(new Vector3(0,0,12*myh));
					myvx+=mycvx;
					myvy+=mycvy;
					myx+=myvx;
					myy+=myvy;
					transform.position=new Vector3((myx-Game_FieldScrl.scrx-200)*0.01f,(myy-Game_FieldScrl.scry-120)*0.01f,0);
				}else{
					// Jumps start only on the press edge and never during damage or a special.
					// Character 3 gets one extra 3.75 jump in the air; mydj is cleared when riding
					// a lift.
					if(btn[1,4]&&(mydam<=0)&&(myatn!=2)){
						if(myj==0){
							soundM.sePlay(4,0.75f);
							myj=1;
							mycvy=pfjh;
							mylift=null;
						}else if((mychr==3)&&(mydj==0)){
							soundM.sePlay(4,0.75f);
							mydj=1;
							myj=1;
							mycvy=3.75f;
							mylift=null;
						}
					}
					// Letting go of jump while rising adds 0.25 to the normal gravity below, so
					// short taps give lower jumps.
					if(!btn[0,4]&&(mycvy>0)&&(mydam<=0)){
						myj=1;
						mycvy-=0.25f;
					}
					// Normal attack timing, e.g. pfats 30: the attack object spawns at frame 20
					// and the attack ends at frame 30.
					if(myatn==1){
						if(mychr==1){
							// For mychr 1 the counter stops at (pfats/3)*2+1 until the thrown yoyo
							// is caught, which moves it on (Game_EnemyCtrl.OnTriggerStay2D).
							if(myatt!=pfats/3*2+1){
								myatt++;
							}
						}else if(mychr==2){
							if(myatt<pfats/3*8){
								myatt++;
							}
						}else{
							myatt++;
						}
						// Crouching (b = 1) lowers the spawn point by 6, or by 8 for the upward
						// shot.
						if(myatt==pfats/3*2){
							float b;
							if(mys){
								b=1.0f;
							}else{
								b=0.0f;
							}
							switch(mychr){
								case 0:
									soundM.sePlay(6,0.75f);
									if(myh==1){
										enpEB.EnemyBorn(-1,42,myx+12,myy-3-b*6,false,0);
									}else{
										enpEB.EnemyBorn(-1,42,myx-12,myy-3-b*6,false,1);
									}
									break;
								case 1:
									soundM.sePlay(8,0.75f);
									switch(myath){
										case 0:
											enpEB.EnemyBorn(-1,44,myx,myy+10-b*8,false,3);
											break;
										case 1:
											if(myh==1){
												enpEB.EnemyBorn(-1,44,myx+10,myy-3-b*6,false,2);
											}else{
												enpEB.EnemyBorn(-1,44,myx-10,myy-3-b*6,false,4);
											}
											break;
										case 2:
											if(myh==1){
												enpEB.EnemyBorn(-1,44,myx+10,myy-3-b*6,false,1);
											}else{
												enpEB.EnemyBorn(-1,44,myx-10,myy-3-b*6,false,5);
											}
											break;
										case 3:
											if(myh==1){
												enpEB.EnemyBorn(-1,44,myx+10,myy-3-b*6,false,0);
											}else{
												enpEB.EnemyBorn(-1,44,myx-10,myy-3-b*6,false,6);
											}
											break;
									}
									break;
								case 2:
									soundM.sePlay(9,0.75f);
									if(myh==1){
										enpEB.EnemyBorn(-1,46,myx+22,myy+1-b*6,false,0);
									}else{
										enpEB.EnemyBorn(-1,46,myx-22,myy+1-b*6,false,1);
									}
									break;
								case 3:
									soundM.sePlay(6,0.75f);
									// A new normal attack starts only while myatc is zero or
									// below, and character 3 raises it on each spawn.
									myatc++;
									if(myh==1){
										enpEB.EnemyBorn(-1,48,myx+10,myy-3-b*6,false,0);
									}else{
										enpEB.EnemyBorn(-1,48,myx-10,myy-3-b*6,false,1);
									}
									break;
							}
						}
						if(myatt>=pfats){
							myatn=0;
							myatt=0;
						}
					}else if(myatn==2){
						// Special timing with pfats 30: spawn at 40, end at 70. Character 1 stops
						// at 41 and ends at 50, and character 2 ends only once grounded at 80 or
						// later, followed by 60 invincible frames.
						if(mychr==1){
							if(myatt!=pfats/3*4+1){
								myatt++;
							}
						}else{
							myatt++;
						}
						if(mychr==2){
							// For character 2 the counter keeps running past this value, so the
							// equality fires once, at the start of the dive.
							if(myatt==pfats/3*8){
								soundM.sePlay(10,0.75f);
								if(myh==1){
									enpEB.EnemyBorn(-1,47,myx+8,myy-4,false,0);
								}else{
									enpEB.EnemyBorn(-1,47,myx-8,myy-4,false,1);
								}
							}
						}else if(myatt==pfats/3*4){
							float b;
							if(mys){
								b=1.0f;
							}else{
								b=0.0f;
							}
							switch(mychr){
								case 0:
									soundM.sePlay(7,0.75f);
									if(myh==1){
										enpEB.EnemyBorn(-1,43,myx+18,myy-3-b*6,false,0);
									}else{
										enpEB.EnemyBorn(-1,43,myx-18,myy-3-b*6,false,1);
									}
									break;
								case 1:
									soundM.sePlay(9,0.75f);
									switch(myath){
										case 0:
											enpEB.EnemyBorn(-1,45,myx,myy+18-b*8,false,3);
											break;
										case 1:
											if(myh==1){
												enpEB.EnemyBorn(-1,45,myx+18,myy-3-b*6,false,2);
											}else{
												enpEB.EnemyBorn(-1,45,myx-18,myy-3-b*6,false,4);
											}
											break;
										case 2:
											if(myh==1){
												enpEB.EnemyBorn(-1,45,myx+18,myy-3-b*6,false,1);
											}else{
												enpEB.EnemyBorn(-1,45,myx-18,myy-3-b*6,false,5);
											}
											break;
										case 3:
											if(myh==1){
												enpEB.EnemyBorn(-1,45,myx+18,myy-3-b*6,false,0);
											}else{
												enpEB.EnemyBorn(-1,45,myx-18,myy-3-b*6,false,6);
											}
											break;
									}
									break;
								case 2:
									break;
								case 3:
									soundM.sePlay(12,0.75f);
									enpEB.ClashEnemys();
									break;
							}
						}
						if(mychr==1){
							if(myatt>=pfats/3*5){
								myatn=0;
								myatt=0;
							}
						}else if(mychr==2){
							if((myatt>=pfats/3*8)&&(myj==0)){
								myatn=0;
								myatt=0;
								mymutd=60;
							}
						}else{
							if(myatt>=pfats/3*7){
								myatn=0;
								myatt=0;
							}
						}
					}
					// Attack, then special, is checked in the same frame, so pressing both makes
					// the special win by overwriting myatn.
					if((myatn==0)&&(mydam<=0)){
						if(btn[1,5]){
							if(myatc<=0){
								myatn=1;
								if(mychr==1){
									// Direction for character 1: up alone 0, up with a side 1,
									// down alone or no vertical key 2, down with a side 3.
									if(btn[0,0]){
										if(btn[0,2]||btn[0,3]){
											myath=1;
										}else{
											myath=0;
										}
									}else if(btn[0,1]){
										if(btn[0,2]||btn[0,3]){
											myath=3;
										}else{
											myath=2;
										}
									}else{
										myath=2;
									}
								}
							}
						}
						if(mypow>=10){
							if(btn[1,6]){
								if(myj<=0){
									myatn=2;
									mypow=0;
									bgWJ.DrawGuage(1);
									switch(mychr){
										case 1:
											if(btn[0,0]){
												if(btn[0,2]||btn[0,3]){
													myath=1;
												}else{
													myath=0;
												}
											}else if(btn[0,1]){
												if(btn[0,2]||btn[0,3]){
													myath=3;
												}else{
													myath=2;
												}
											}else{
												myath=2;
											}
											break;
										case 2:
											soundM.sePlay(4,0.75f);
											myj=1;
											mylift=null;
											break;
										case 3:
											soundM.sePlay(11,0.75f);
											break;
									}
								}
							}
						}
					}
					// Walking adds 0.125 per frame, or 1/24 on ice. With no side key, friction
					// steps toward zero and snaps below 0.125; on ice 0.2 becomes 0.158, then
					// 0.117, then 0.
					if(mydam<=0){
						if(!mys&&(myatn!=2)){
							if(btn[0,2]){
								myh=-1;
								if(myice){
									mycvx-=0.0416666667f;
								}else{
									mycvx-=0.125f;
								}
							}else if(btn[0,3]){
								myh=1;
								if(myice){
									mycvx+=0.0416666667f;
								}else{
									mycvx+=0.125f;
								}
							}else{
								if(mycvx!=0){
									if(myice){
										mycvx-=Mathf.Sign(mycvx)*0.0416666667f;
									}else{
										mycvx-=Mathf.Sign(mycvx)*0.125f;
									}
								}
								if(Mathf.Abs(mycvx)<0.125f){
									mycvx=0;
								}
							}
						}else{
							// Crouching or using a special allows turning but no acceleration; if
							// both side keys are held, right wins here, whereas left wins while
							// walking.
							if(btn[0,2]){
								myh=-1;
							}
							if(btn[0,3]){
								myh=1;
							}
							if(mycvx!=0){
								if(myice){
									mycvx-=Mathf.Sign(mycvx)*0.0416666667f;
								}else{
									mycvx-=Mathf.Sign(mycvx)*0.125f;
								}
							}
							if(Mathf.Abs(mycvx)<0.125f){
								mycvx=0;
							}
						}
						if(Mathf.Abs(mycvx)>pfrs){
							mycvx=Mathf.Sign(mycvx)*pfrs;
						}
					}else{
						mycvx=0;
					}
					if(myj==0){
						if(myatn!=2){
							// Crouching box 14x14 at offset -8 and standing box 14x22 at offset -4
							// both reach down to -15, so the feet stay in place when the box
							// changes.
							if(btn[0,1]&&!mys){
								px=0;
								py=-8;
								w=14;
								h=14;
								myBC.offset=new Vector2(px,py);
								myBC.size=new Vector2(w,h);
								mys=true;
							}else if(!btn[0,1]&&mys){
								px=0;
								py=-4;
								w=14;
								h=22;
								myBC.offset=new Vector2(px,py);
								myBC.size=new Vector2(w,h);
								mys=false;
							}
						}
					}else{
						if(mys){
							px=0;
							py=-4;
							w=14;
							h=22;
							myBC.offset=new Vector2(px,py);
							myBC.size=new Vector2(w,h);
							mys=false;
						}
					}
					// Gravity of 0.25 per frame with fall speed capped at 6.5.
					mycvy-=0.25f;
					if(mycvy<-6.5){
						mycvy=-6.5f;	//ここまで：加速度処理
					}
					// Character 2's special replaces gravity: it rises at 4.5 until pfats/3*8,
					// then dives at 8.
					if((mychr==2)&&(myatn==2)){
						if(myatt<pfats/3*8){
							mycvy=4.5f;
						}else{
							mycvy=-8.0f;
						}
					}
					// Invincibility counts down only after damage has ended; it blinks by toggling
					// alpha every frame and ends visible because 0 is even.
					if(mydam>0){
						mydam--;
					}else if(mymutd>0){
						mymutd--;
						if(Mathf.Abs(mymutd)%2==0){
							mySR.color=new Color(1.0f,1.0f,1.0f,1.0f);
						}else{
							mySR.color=new Color(1.0f,1.0f,1.0f,0.0f);
						}
					}
					// A lift that is set and not destroyed grounds the player, plays the landing
					// sound if it was airborne, and adds the lift's motion to this frame's
					// displacement.
					if(mylift){
						if(myj==1){
							soundM.sePlay(5,0.75f);
						}
						mycvy=0;
						myj=0;
						mydj=0;
						lip=mylift.GetComponent<Game_EnemyCtrl>().GetVec();
						myvx+=lip.x;
						myvy+=lip.y;
					}
					myvx+=mycvx;
					myvy+=mycvy;	//ここから：値域処理
					if(mydam>0){
						// During damage a push of 0.75 per frame is added against the facing
						// direction, while walking input is ignored.
						myvx-=myh*0.75f;
					}
					// The collision step returns the corrected position in x and y and the
					// resulting speeds in z and w.
					shb=new Game_SpHitBG().SpHitBG(-1,myx,myy,px,py,w,h,myvx,myvy,mycvx,mycvy);
					myx=shb.x;
					myy=shb.y;
					mycvx=shb.z;
					mycvy=shb.w;	//ここまで：値域処理
					// Pixels become scene units at 0.01 per pixel relative to the scroll, so myx =
					// scrx + 200 puts the sprite at x 0.
					transform.position=new Vector3((myx-Game_FieldScrl.scrx-200)*0.01f,(myy-Game_FieldScrl.scry-120)*0.01f,0);
					if(mydam>0){
						anic=21;
					}else if(myj==0){
						// Attack poses split into thirds of pfats scaled by myatn. For a normal
						// with pfats 30, frames 0 to 9 use 9, frames 10 to 19 use 10, then 11.
						// Character 1 instead holds the throw pose for two frames and returns to
						// 10 while waiting.
						if(myatn!=0){
							if(mychr==1){
								if(myatt<pfats/3*myatn){
									if(mys){
										anic=15;
									}else{
										anic=9;
									}
								}else if(myatt<pfats/3*myatn*2){
									if(mys){
										anic=15;
									}else{
										anic=10;
									}
								}else if(myatt<pfats/3*myatn*2+2){
									if(myath==0){
										anic=19;
									}else if(mys){
										anic=16;
									}else{
										anic=11;
									}
								}else{
									if(mys){
										anic=15;
									}else{
										anic=10;
									}
								}
							}else if((mychr==3)&&(myatn==2)){
								if(myatt<pfats/3*4){
									anic=19;
								}else{
									anic=20;
								}
							}else{
								if(myatt<pfats/3*myatn){
									if(mys){
										anic=15;
									}else{
										anic=9;
									}
								}else if(myatt<pfats/3*myatn*2){
									if(mys){
										anic=15;
									}else{
										anic=10;
									}
								}else{
									if(mys){
										anic=16;
									}else{
										anic=11;
									}
								}
							}
						}else{
							if(mys){
								anic=6;
							}else if((mycvx==0)&&!btn[0,2]&&!btn[0,3]){
								anic=0;
							}else{
								// The walk cycle shows frames 1, 2, 3, 2 for eight frames each.
								anit=(anit+1)%32;
								if(anit<8){
									anic=1;
								}else if(anit<16){
									anic=2;
								}else if(anit<24){
									anic=3;
								}else{
									anic=2;
								}
							}
						}
					}else{
						if(myatn!=0){
							if(mychr==1){
								if(myatt<pfats/3*myatn){
									anic=12;
								}else if(myatt<pfats/3*myatn*2){
									anic=13;
								}else if(myatt<pfats/3*myatn*2+2){
									if(myath==0){
										anic=20;
									}else{
										anic=14;
									}
								}else{
									anic=13;
								}
							}else if((mychr==2)&&(myatn==2)){
								if(myatt<pfats/3*7){
									anic=19;
								}else if(myatt<pfats/3*8){
									anic=20;
								}else{
									anic=14;
								}
							}else if((mychr==3)&&(myatn==2)){
								if(myatt<pfats/3*4){
									anic=19;
								}else{
									anic=20;
								}
							}else{
								if(myatt<pfats/3*myatn){
									anic=12;
								}else if(myatt<pfats/3*myatn*2){
									anic=13;
								}else{
									anic=14;
								}
							}
						}else{
							// In the air, 4 is shown while rising and 5 while falling or level.
							if(mycvy>0){
								anic=4;
							}else{
								anic=5;
							}
						}
					}
					mySR.sprite=Chr[mychr*22+anic];
					// Sprites face right; facing left mirrors them.
					if(myh==1){
						mySR.flipX=false;
					}else{
						mySR.flipX=true;
					}
				}
			}
		}
	}
}
