using UnityEngine;

/// <summary>
/// The current game mode and game state, kept on the "GameModeData" object.
/// </summary>
[System.Serializable]
public class GameMode : MonoBehaviour
{
	public static GameMode instance;
	public static GameState currentGameState;

	public GameModeType gameMode;
	public int curStoryIndex;

	public virtual void Awake ()
	{
		instance = this;
	}

	public virtual string GetGameMode ()
	{
		return this.gameMode == GameModeType.Story ? "story" : "survival";
	}
}
