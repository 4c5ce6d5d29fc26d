/*
 * A plain serializable LocalScore record pairing an int score with a player name. It sits beside a
 * Unity component that keeps a submission URL, a session string, last scores, submission flags and
 * a public status.
 */
using UnityEngine;

[System.Serializable]
public class LocalScore{
    public int score;
    public string playerName;
}

[System.Serializable]
public class GlobalScoreHandler : MonoBehaviour
{
    private string scoreSubmissionUrl;
    
    private string sessionId = "YOUR_SESSION_ID";
    
    private int[] lastScore;
    
    private bool hasSubmittedScore;
    
    private bool autoSubmit;
    
    [HideInInspector]
    public ScoreSubmitStatus status;

    
    public virtual void Start()
    {
    }
    

    public virtual void Main() { }
}
