/*
 * Wraps a CSV text asset in a StringReader for reading, and marks itself invalid when there is no
 * asset or text.
 */
using UnityEngine;
using System.IO;


public class CsvReader {
	public readonly string name;
	
	private TextAsset textFile = null;
	public string[] columns = null;
	private StringReader reader = null;
	public readonly bool invalid = false;
	public int rowNum {get; private set;}
	int k = 0;
	
	public CsvReader (TextAsset textFile) {
		this.textFile = textFile;
		this.name = textFile != null ? textFile.name : null;
		if(textFile != null && textFile.text != null) reader = new StringReader(textFile.text);
		
		// A null asset or null text leaves reader null. name is also null when the asset is
		// missing.
		if(reader == null) {
			Debug.Log("Did not load csv: "+name+"");
			invalid = true;
		}
	}
}
