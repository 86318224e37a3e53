/*
 * Restarts the current scene two seconds after an object named Player enters this trigger,
 * printing the time before and after the wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DeadBall : MonoBehaviour
{
    public Text score;

    void OnTriggerEnter(Collider other)
    {
        if (other.name == "Player")
        {
        StartCoroutine(Timer());
         
        }
    }

    IEnumerator Timer()
    {
        print(Time.time);
        yield return new WaitForSeconds(2);
        print(Time.time);
        // Reloading by the current level index puts the scene back in its starting state.
        Application.LoadLevel(Application.loadedLevel);
    }

    public static class ApplicationData
    {
        public static float FinalScore;
    }
}
