using UnityEngine;

/// <summary>
/// Moves a box against the solid cells of Game_StageInit.fld and returns the new position (x, y)
/// and speed (z, w). num is the caller's kind, -1 for the player.
/// </summary>
public class Game_SpHitBG {
	public Vector4 SpHitBG (int num, float x, float y, float px, float py, float w, float h, float vx, float vy, float cvx, float cvy) {
		bool hitx = false;
		bool hitdown = false;
		bool hity = false;
		// Steps of at most 8 pixels, half a cell, so no wall is passed through.
		int steps = Mathf.FloorToInt (Mathf.Max (Mathf.Abs (vx), Mathf.Abs (vy)) / 8f) + 1;
		for (int i = 0; i < steps; i++) {
			if (!hitx && vx != 0) {
				x += vx / steps;
				if (Solid (x + px - w / 2, y + py - h / 2, x + px + w / 2, y + py + h / 2)) {
					hitx = true;
					if (vx > 0)
						x = Mathf.FloorToInt ((x + px + w / 2) / 16f) * 16 - px - w / 2;
					else
						x = (Mathf.FloorToInt ((x + px - w / 2) / 16f) + 1) * 16 - px + w / 2;
				}
			}
			if (!hity && vy != 0) {
				y += vy / steps;
				if (Solid (x + px - w / 2, y + py - h / 2, x + px + w / 2, y + py + h / 2)) {
					hity = true;
					hitdown = vy < 0;
					if (vy > 0)
						y = Mathf.FloorToInt ((y + py + h / 2) / 16f) * 16 - py - h / 2;
					else
						y = (Mathf.FloorToInt ((y + py - h / 2) / 16f) + 1) * 16 - py + h / 2;
				}
			}
		}
		if (hity) {
			cvy = 0;
		}
		if (hitx) {
			switch (num) {
			case -1: case 42: case 43: case 48: case 50: case 54: case 55: case 57: case 60: case 65: case 67:
				// Shots are removed, or explode, when their speed comes back 0.
				cvx = 0;
				break;
			case 36:
				// Boss1 takes 5.625 upward as its cue to bounce off the wall into the air.
				cvx = -cvx;
				cvy = 5.625f;
				break;
			default:
				cvx = -cvx;
				break;
			}
		}
		// The missile is removed when its speed comes back 100, on any contact.
		if (num == 53 && (hitx || hity)) {
			cvx = 100;
		}
		if (num == -1 && !Game_MyCtrl.mylift) {
			if (hitdown) {
				if (Game_MyCtrl.myj == 1)
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().sePlay (5, 0.75f);
				Game_MyCtrl.myj = 0;
				Game_MyCtrl.mydj = 0;
				Game_MyCtrl.myice = Cell (x + px, y + py - h / 2 - 1) == 2;
			} else {
				Game_MyCtrl.myj = 1;
			}
		}
		return new Vector4 (x, y, cvx, cvy);
	}

	bool Solid (float x0, float y0, float x1, float y1) {
		for (int cy = Mathf.FloorToInt (y0 / 16f); cy <= Mathf.FloorToInt ((y1 - 0.01f) / 16f); cy++)
			for (int cx = Mathf.FloorToInt (x0 / 16f); cx <= Mathf.FloorToInt ((x1 - 0.01f) / 16f); cx++)
				if (Cell (cx * 16, cy * 16) != 0)
					return true;
		return false;
	}

	// Cells outside the map count as solid.
	int Cell (float x, float y) {
		int cx = Mathf.FloorToInt (x / 16f);
		int cy = Mathf.FloorToInt (y / 16f);
		if (cx < 0 || cy < 0 || cx >= Game_StageInit.fldw || cy >= Game_StageInit.fldh)
			return 1;
		return Game_StageInit.fld [cy * Game_StageInit.fldw + cx];
	}
}
