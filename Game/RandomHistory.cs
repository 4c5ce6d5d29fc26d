/// <summary>
/// A plain serializable class rather than a component, so Unity can embed it in another object's
/// data; it holds streak, win, loss and maximum counters and a previous bool.
/// </summary>
[System.Serializable]
public class RandomHistory
{
    public int streak; 
    public bool prevValue;
    public int winStreak; 
    public int loseStreak;
    public int maxWinStreak;
    public int maxLoseStreak;
    public int numWins;
    public int numLosses;
}
