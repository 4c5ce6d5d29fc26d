// To use this script, you need to have an animated texture
// with all grid cells organized in rows and columns. Then attach
// this script to a GameObject and enter the amount of
// rows and columns you have in your texture.
using UnityEngine;

/// <summary>
/// Steps through a grid of frames at fps, going along columns and wrapping into the next row.
/// </summary>
[System.Serializable]
public class AnimatedTexture : MonoBehaviour
{
	public int colCount = 4;
	public int rowCount = 4;
	
	public int rowNumber = 0;
	public int colNumber = 0;
	public int totalCells = 4;
	public int fps = 10;
	
	public float startTime;
	private Renderer _renderer;
	
	public bool deactivateAtEnd = true;
	
	public virtual void Awake () {
		this._renderer = this.renderer;
		// Clamp keeps frame edges from bleeding in from the opposite side of the texture.
		this.renderer.material.mainTexture.wrapMode = TextureWrapMode.Clamp;
	}
	
	public virtual void OnEnable () {
		// Each enable restarts from the first cell.
		this.startTime = Time.time;
		this.colNumber = 0;
		this.rowNumber = 0;
	}
	
	public virtual void Update () {
		// Shows the current cell; texture rows count from the top, offsets from the bottom.
		Vector2 cellSize = new Vector2(1.0f / colCount, 1.0f / rowCount);
		this._renderer.material.SetTextureScale("_MainTex", cellSize);
		this._renderer.material.SetTextureOffset("_MainTex", new Vector2(colNumber * cellSize.x, 1.0f - (rowNumber + 1) * cellSize.y));
		
		// At fps 10, a cell changes at most every 0.1 s; fps 0 makes the wait infinite.
		if (Time.time < (startTime + (1.0f/fps)))
		{
			return;
		}
		
		startTime = Time.time;
		
		colNumber++;
		if (colNumber >= colCount)
		{
			colNumber = 0;
			rowNumber++;
			if (rowNumber >= rowCount)
			{
				// Wrapping both counters loops the animation forever; totalCells and
				// deactivateAtEnd are not consulted.
				rowNumber = 0;
			}
		}
	}
	
	public virtual void Main () {
	}
	
}
