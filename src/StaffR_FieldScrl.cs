/*
 * Runs the staff-roll scene. Start builds a tiled foreground from a CSV field file and a
 * background made of two filled bands plus a repeated pattern, starts the music and primes the
 * counters. Update then drives everything one frame at a time: it cycles walk sprites for four
 * characters and scrolls both layers with different wrap lengths. It also advances a frame counter
 * that spawns one credit line every 32 frames and cast sprites at fixed frames taken from a table.
 * When the line list reaches its end marker, closing texts appear, and a click starts a fade and
 * loads the "ssel" scene.
 */
using UnityEngine;

public class StaffR_FieldScrl : MonoBehaviour {
	/// <summary>
	/// -1 means the ending is waiting for a click, and 0 means the click was taken and the
	/// countdown in puttonwait is running.
	/// </summary>
	private int puttonnum = 0;
	private int puttonwait = 0;
	private int fldw = 0;
	private int fldh = 0;
	private float scrx = 0.0f;
	private int srt = 0;
	private bool endf = false;
	/// <summary>
	/// Holds three walk frames per character, in the order of myOB, so the four objects need 12
	/// sprites.
	/// </summary>
	public Sprite[] myChr;
	/// <summary>
	/// Indexed by the second value of each b_object triple.
	/// </summary>
	public Sprite[] srChr;

	private BGParent mainBGP;
	private BGParent backBGP;
	private SoundManager soundM;

	/// <summary>
	/// One entry is read every 32 frames of srt. Empty strings are gaps, and "*****" ends the roll,
	/// so it must be present, since nothing else stops srt / 32 from growing.
	/// </summary>
	private string[] b_staff = new string[] {
		"",
		"",
		"",
		"MONA'S ADVENTURE II",
		"",
		"CAST",
		"",
		"",
		"",
		"",
		"",
		"MONA",
		"",
		"",
		"",
		"GIKO",
		"",
		"",
		"",
		"MORALER",
		"",
		"",
		"",
		"CI",
		"",
		"",
		"",
		"",
		"DOKUO",
		"",
		"",
		"",
		"SLIDEM",
		"",
		"",
		"",
		"MOUKONEYO",
		"",
		"",
		"",
		"JISAKU JIEN",
		"",
		"",
		"",
		"SCARCINOV",
		"",
		"",
		"",
		"NIRAIMU",
		"",
		"",
		"",
		"PUGYA",
		"",
		"",
		"",
		"YARANAIO",
		"",
		"",
		"",
		"GEORGE",
		"",
		"",
		"",
		"BOON",
		"",
		"",
		"",
		"JINSEI OWATA",
		"",
		"",
		"",
		"SAITAMA-LEFT",
		"",
		"",
		"",
		"NIRACHA-CAT",
		"",
		"",
		"",
		"SAITAMA-SUN",
		"",
		"",
		"",
		"TSUN",
		"",
		"",
		"",
		"MINI-COOKLE",
		"",
		"",
		"",
		"",
		"YARUO",
		"",
		"",
		"",
		"TSU-CHAN",
		"",
		"",
		"",
		"SHINA",
		"",
		"",
		"",
		"",
		"FOON-HAHA",
		"",
		"",
		"",
		"",
		"8TOUSHIN MONA",
		"",
		"",
		"",
		"",
		"COOKLE-DODODO",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"STAFF",
		"",
		"",
		"",
		"",
		"PLANNER",
		"",
		"482730",
		"",
		"",
		"",
		"MAIN PROGRAMMER",
		"",
		"482730",
		"",
		"",
		"",
		"GRAPHIC DESIGNER",
		"",
		"482730",
		"",
		"",
		"",
		"STAGE EDITOR",
		"",
		"482730",
		"",
		"",
		"",
		"SOUND EDITOR",
		"",
		"(C) HARUTO MIYASAKA",
		"(C) ON-JIN",
		"(C) PANICPUMPKIN",
		"",
		"",
		"",
		"SPECIAL THANKS",
		"",
		"5-CHANNEL",
		"MAPARRANGER",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"",
		"*****",
	};
	private int[] b_object = new int[] {
		304, 0, 1,
		432, 1, 1,
		560, 2, 1,
		688, 3, 1,
		848, 4, 1,
		976, 5, 1,
		1104, 6, 1,
		1232, 7, 1,
		1360, 8, 1,
		1488, 9, 1,
		1616, 10, 1,
		1744, 11, 1,
		1872, 12, 1,
		2000, 13, 0,
		2128, 14, 0,
		2256, 15, 1,
		2384, 16, 1,
		2512, 17, 0,
		2640, 18, 1,
		2768, 19, 1,
		2928, 20, 1,
		3056, 21, 1,
		3184, 22, 0,
		3328, 23, 1,
		3488, 24, 1,
		3648, 25, 1,
	};
	/// <summary>
	/// Per-character animation counters, each running from 0 to 31.
	/// </summary>
	private int[] myanit = new int[4];
	private CSVReader csvCB = new CSVReader();
	private GameObject[] myOB = new GameObject[4];

	// Use this for initialization
	void Start() {
		myOB[0] = GameObject.Find ("Mona");
		myOB[1] = GameObject.Find ("Giko");
		myOB[2] = GameObject.Find ("Moraler");
		myOB[3] = GameObject.Find ("Ci");
		mainBGP = GameObject.Find("BGParent_Main").GetComponent<BGParent>();
		backBGP = GameObject.Find("BGParent_Back").GetComponent<BGParent>();
		soundM = GameObject.Find("SoundManager").GetComponent<SoundManager>();
		csvCB.CSVRead("Stages/staffroll_field");
		// Row 0 holds the field width in column 1 and the height in column 2.
		fldw = int.Parse(csvCB.csvDatas[0][1]);
		fldh = int.Parse(csvCB.csvDatas[0][2]);
		mainBGP.ChangeScr(fldw, fldh);
		for (int y = 0; y < fldh; y++) {
			for (int x = 0; x < fldw; x++) {
				// Field row y comes from CSV row fldh - y, so the first tile row in the file
				// becomes the top row. Each cell spans three columns: the chip is column x*3+2
				// times 32 plus column x*3+1, so values 3 and 5 give chip 101.
				mainBGP.SetChip(x, y, int.Parse(csvCB.csvDatas[fldh - 1 - y + 1][x * 3 + 2]) * 32 + int.Parse(csvCB.csvDatas[fldh - 1 - y + 1][x * 3 + 1]), 1, 1, 1);
			}
		}
		// The 39x11 background uses chip 104 for rows 0-5, chip 103 for row 6, and the loop below
		// for rows 7-10.
		backBGP.ChangeScr(39, 11);
		backBGP.FillChip(0, 0, 38, 5, 104, 1, 1, 1);
		backBGP.FillChip(0, 6, 38, 6, 103, 1, 1, 1);
		for (int mtpcx = 0; mtpcx < 3; mtpcx++) {
			for (int mtpcy = 0; mtpcy < 4; mtpcy++) {
				for (int mtpcz = 0; mtpcz < 13; mtpcz++) {
					// The 4x13 pattern in Game_StageInit.mtpaturn is copied three times across the
					// 39 columns. Value 6 becomes chip 0, and every other value is offset by 97.
					if (Game_StageInit.mtpaturn[mtpcy * 13 + mtpcz] == 6) {
						backBGP.SetChip(mtpcx * 13 + mtpcz, mtpcy + 7, 0, 1, 1, 1);
					} else {
						backBGP.SetChip(mtpcx * 13 + mtpcz, mtpcy + 7, Game_StageInit.mtpaturn[mtpcy * 13 + mtpcz] + 97, 1, 1, 1);
					}
				}
			}
		}
		backBGP.PrioBG(160);
		soundM.bgmPlay(9, 0.5f);
		puttonnum = -1;
		// After the click, the first decrement gives 45, which starts the fade, and the scene
		// loads 45 frames later at 0.
		puttonwait = 46;
		scrx = 0.0f;
		// Starts at -1 so the first Update raises it to 0 and reads b_staff[0].
		srt = -1;
		endf = false;
		for (int animat = 0; animat < 4; animat++) {
			// Starting values 0, 6, 12 and 18 stagger the four walk cycles.
			myanit[animat] = animat * 6;
		}
		FadeChange.isFadeIn = true;
	}
	
	// Update is called once per frame
	void Update() {
		for (int y = 0; y < 4; y++) {
			// Frames 0-7 show sprite 0, 8-15 sprite 1, 16-23 sprite 2 and 24-31 sprite 1 again, so
			// the walk goes back and forth.
			myanit[y] = (myanit[y] + 1) % 32;
			if (myanit[y] < 8) {
				myOB[y].GetComponent<SpriteRenderer>().sprite = myChr[y * 3];
			} else if (myanit[y] < 16) {
				myOB[y].GetComponent<SpriteRenderer>().sprite = myChr[y * 3 + 1];
			} else if (myanit[y] < 24) {
				myOB[y].GetComponent<SpriteRenderer>().sprite = myChr[y * 3 + 2];
			} else {
				myOB[y].GetComponent<SpriteRenderer>().sprite = myChr[y * 3 + 1];
			}
		}
		// The layers move 3 units per frame and are scaled by 0.01 to world units. The main layer
		// wraps every 480 units (160 frames) and the back layer every 208 units.
		scrx = scrx + 3;
		mainBGP.OfsBG(new Vector3((-(scrx % 480) - 200) * 0.01f, -1.2f, 0));
		backBGP.OfsBG(new Vector3((-(scrx % 208) - 200) * 0.01f, -1.2f, 0));
		// Animation and scrolling keep running after the roll ends; only the spawning stops.
		if (endf == true) {
			if (puttonnum == -1) {
				// The ending accepts a click anywhere, with no hit test.
				if (Input.GetMouseButtonDown(0) == true) {
					soundM.sePlay(2, 0.75f);
					puttonnum = 0;
				}
			} else {
				puttonwait = puttonwait - 1;
				if (puttonwait == 45) {
					FadeChange.isFadeOut = true;
				} else if (puttonwait <= 0) {
					// Keeps the SoundManager alive across the scene load.
					DontDestroyOnLoad(GameObject.Find("SoundManager"));
					Application.LoadLevel("ssel");
				}
			}
		} else {
			srt = srt + 1;
			// The line index is srt / 32, so srt 96 shows b_staff[3] ("MONA'S ADVENTURE II").
			if (srt % 32 == 0) {
				if (b_staff[srt / 32] == "*****") {
					endf = true;
					GameObject.Find("CharParent_TFP").GetComponent<CharParent>().SetText("THANKS FOR PLAYING!!", 1, 1, 1);
					GameObject.Find("CharParent_PB").GetComponent<CharParent>().SetText("PRESENTED BY", 1, 1, 1);
					GameObject.Find("CharParent_TJ").GetComponent<CharParent>().SetText("RK-482730", 0.25f, 1, 1);
				} else if (b_staff[srt / 32] != "") {
					GameObject cpsr = Resources.Load("Prefabs/CharParent_SR") as GameObject;
					GameObject cpsrSP = Object.Instantiate<GameObject>(cpsr);
					// x is 0.72 - (length - 1) * 0.04, so "CAST" (length 4) starts at 0.60 and
					// longer lines start further left.
					cpsrSP.transform.position = new Vector3((-(b_staff[srt / 32].Length - 1) * 0.04f) + 0.72f, -1.52f, 0);
					cpsrSP.GetComponent<CharParent>().SetText(b_staff[srt / 32], 1, 1, 1);
				}
			}
			for (int bobj = 0; bobj < 26; bobj++) {
				// srt rises by one each frame, so each triple fires exactly once.
				if (srt == b_object[bobj * 3]) {
					GameObject msr = Resources.Load("Prefabs/CastObject_SR") as GameObject;
					GameObject msrSP = Object.Instantiate<GameObject>(msr);
					msrSP.transform.position = new Vector3(0.72f, -1.52f, 0);
					msrSP.GetComponent<SpriteRenderer>().sprite = srChr[b_object[bobj * 3 + 1]];
					if (b_object[bobj * 3 + 2] == 0) {
						msrSP.GetComponent<SpriteRenderer>().flipX = false;
					} else {
						msrSP.GetComponent<SpriteRenderer>().flipX = true;
					}
				}
			}
		}
	}
}
