using UnityEngine;

/// <summary>
/// Start of a stage: loads the stage's map and enemy table, draws both layers and sets the player
/// up for play.
/// </summary>
public class Game_StageInit : MonoBehaviour {
	/// <summary>
	/// Tile kinds, row 0 at the bottom, 16-pixel cells: 0 empty, 1 solid, 2 ice, 8 solid with a
	/// burner under it, 9 solid with a launcher firing left.
	/// </summary>
	public static int[] fld = new int[0];
	public static int fldw = 0;
	public static int fldh = 0;
	/// <summary>
	/// The enemy table, one (col, row, num) per entry, and one alive flag per entry.
	/// </summary>
	public static int[][] fldent = new int[0][];
	public static bool[] fldenf = new bool[0];
	/// <summary>
	/// Skyline of the back layer, 4 rows of 13 from the bottom; 6 is empty, v draws chip v + 97.
	/// Static, as the staff roll reads it without a game scene.
	/// </summary>
	public static int[] mtpaturn = new int[] {
		0, 1, 2, 0, 1, 1, 2, 0, 1, 2, 0, 1, 2,
		3, 4, 5, 6, 3, 4, 5, 6, 6, 3, 5, 4, 5,
		3, 5, 6, 6, 3, 5, 6, 6, 6, 6, 3, 5, 6,
		6, 6, 6, 6, 3, 6, 6, 6, 6, 6, 6, 6, 6,
	};
	// Attack length, jump impulse and top speed for each character.
	int[] b_pfats = new int[] { 12, 15, 9, 12 };
	float[] b_pfjh = new float[] { 5.5f, 5.25f, 5.5f, 5.0f };
	float[] b_pfrs = new float[] { 2.0f, 2.25f, 1.75f, 2.0f };
	CSVReader csvCB = new CSVReader ();

	void Start () {
		BGParent mainBGP = GetComponent<BGParent> ();
		BGParent backBGP = GameObject.Find ("BGParent_Back").GetComponent<BGParent> ();
		csvCB.CSVRead ("Stages/stage" + (Game_WarpJudge.stage + 1).ToString () + "_field");
		fldw = int.Parse (csvCB.csvDatas [0] [1]);
		fldh = int.Parse (csvCB.csvDatas [0] [2]);
		fld = new int[fldw * fldh];
		mainBGP.ChangeScr (fldw, fldh);
		for (int y = 0; y < fldh; y++) {
			for (int x = 0; x < fldw; x++) {
				string[] row = csvCB.csvDatas [fldh - 1 - y + 1];
				fld [y * fldw + x] = int.Parse (row [x * 3]);
				mainBGP.SetChip (x, y, int.Parse (row [x * 3 + 2]) * 32 + int.Parse (row [x * 3 + 1]), 1, 1, 1);
			}
		}
		backBGP.ChangeScr (39, 11);
		backBGP.FillChip (0, 0, 38, 5, 104, 1, 1, 1);
		backBGP.FillChip (0, 6, 38, 6, 103, 1, 1, 1);
		for (int mtpcx = 0; mtpcx < 3; mtpcx++)
			for (int mtpcy = 0; mtpcy < 4; mtpcy++)
				for (int mtpcz = 0; mtpcz < 13; mtpcz++)
					if (mtpaturn [mtpcy * 13 + mtpcz] != 6)
						backBGP.SetChip (mtpcx * 13 + mtpcz, mtpcy + 7, mtpaturn [mtpcy * 13 + mtpcz] + 97, 1, 1, 1);
		backBGP.PrioBG (-10);
		csvCB.CSVRead ("Stages/stage" + (Game_WarpJudge.stage + 1).ToString () + "_enemy");
		fldent = new int[csvCB.csvDatas.Count][];
		for (int i = 0; i < fldent.Length; i++)
			fldent [i] = new int[] { int.Parse (csvCB.csvDatas [i] [0]), int.Parse (csvCB.csvDatas [i] [1]), int.Parse (csvCB.csvDatas [i] [2]) };
		fldenf = new bool[fldent.Length];
		// The start is column 2, standing on the first open cell above the floor.
		int sy = 0;
		while (sy < fldh && fld [sy * fldw + 2] != 0)
			sy++;
		Game_MyCtrl.myx = 40;
		Game_MyCtrl.myy = sy * 16 + 15;
		Game_MyCtrl.myh = 1;
		Game_MyCtrl.myvx = 0;
		Game_MyCtrl.myvy = 0;
		Game_MyCtrl.mycvx = 0;
		Game_MyCtrl.mycvy = 0;
		Game_MyCtrl.mylife = 8;
		Game_MyCtrl.mypow = 0;
		Game_MyCtrl.myatn = 0;
		Game_MyCtrl.myatt = 0;
		Game_MyCtrl.myath = 0;
		Game_MyCtrl.myatc = 0;
		Game_MyCtrl.mydam = 0;
		Game_MyCtrl.mymutd = 0;
		Game_MyCtrl.myj = 0;
		Game_MyCtrl.mydj = 0;
		Game_MyCtrl.mylift = null;
		Game_MyCtrl.mys = false;
		Game_MyCtrl.myice = false;
		Game_MyCtrl.pfats = b_pfats [Game_MyCtrl.mychr];
		Game_MyCtrl.pfjh = b_pfjh [Game_MyCtrl.mychr];
		Game_MyCtrl.pfrs = b_pfrs [Game_MyCtrl.mychr];
	}
}
