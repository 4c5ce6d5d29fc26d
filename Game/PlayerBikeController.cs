using UnityEngine;

/// <summary>
/// Keeps the player's coin total in PlayerPrefs.
/// </summary>
public class PlayerBikeController
{
	public static int GetCurrentCoinTotal ()
	{
		return PlayerPrefs.GetInt("CoinTotal", 0);
	}

	public static void SetCurrentCoinTotal (int coinTotal)
	{
		PlayerPrefs.SetInt("CoinTotal", coinTotal);
	}
}
