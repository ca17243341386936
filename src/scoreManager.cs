/*
 * Keeps one persistent scoreManager across scene reloads, holding both scores and writing them to
 * UI text on each point; ResetGame reloads the active scene so the ball restarts while the scores
 * carry over.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class scoreManager : MonoBehaviour
{
    public static scoreManager instance;
    public Text scoreAIText;
    public Text scorePlayerText;
    private int scorePlayer;
    private int scoreAI;

    void Awake()
    {
        DontDestroyOnLoad(this);
        // A second copy arriving with a reloaded scene is destroyed, leaving the first instance
        // and its counts.
        if (instance == null)
        {
            instance = this;
        }
        else
        {
            Destroy(gameObject);
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        scorePlayerText.text = scorePlayer.ToString();
        scoreAIText.text = scoreAI.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void AddPlayerPoint() 
    {
        scorePlayer += 1;
        scorePlayerText.text = scorePlayer.ToString();
    }

    public void AddAIPoint()
    {
        scoreAI += 1;
        scoreAIText.text = scoreAI.ToString();
    }

    public void ResetGame()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
}
