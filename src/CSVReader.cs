using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Reads a CSV text asset from Resources into csvDatas[row][col].
/// </summary>
public class CSVReader {
	public List<string[]> csvDatas = new List<string[]> ();

	public void CSVRead (string path) {
		TextAsset csvFile = Resources.Load (path) as TextAsset;
		csvDatas.Clear ();
		foreach (string line in csvFile.text.Split ('\n')) {
			if (line.Trim () != "")
				csvDatas.Add (line.TrimEnd ('\r').Split (','));
		}
	}
}
