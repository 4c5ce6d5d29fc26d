using UnityEngine;

/// <summary>
/// The player's saved data; instance is null while no model exists.
/// </summary>
[System.Serializable]
public class PlayerDataModel : MonoBehaviour
{
	public static PlayerDataModel instance;

	public bool useBigFont;

	public virtual void Awake ()
	{
		instance = this;
	}

	public virtual bool ShouldUseBigFont ()
	{
		return this.useBigFont;
	}

	public virtual void SaveNow ()
	{
		PlayerPrefs.Save();
	}
}
