/*
 * Shows a score kept in a static field. When an object named Player enters this trigger, it adds
 * one point, updates the text and reloads the scene after one second. Because the field is static,
 * the total survives the reload and Start shows it again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ShowScore : MonoBehaviour
{
    public Text txt;
    public float score;
    public ScriptableObject script;
    // Start is called before the first frame update
    public void Start()
    {
        // Format "0" prints the score as a whole number.
        txt.text = ApplicationData.FinalScore.ToString("0");
    }
    void OnTriggerEnter(Collider other) 
    { 
        Debug.Log("Collision");
        if (other.gameObject.name == "Player")
        {
             ApplicationData.FinalScore++;
             // The text is updated right away, so the new total shows during the one-second wait.
             txt.text = ApplicationData.FinalScore.ToString("0");
             Debug.Log("Ball Recognized");
             StartCoroutine(Timer());
        }
    }
    IEnumerator Timer()
    {
        print(Time.time);
        yield return new WaitForSeconds(1);
        print(Time.time);
        Application.LoadLevel(Application.loadedLevel);
    }

    public static class ApplicationData
    {
        public static float FinalScore;
    }
}
