/*
 * Shows a countdown from countMax on a GUIText at start, with game time slowed to 0.04 scale. When
 * the count ends it hides the text and restores normal time.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class timerjk : MonoBehaviour {
	
  	public GUIText guiCountDown;

 	   public int countMax;

  	private int countDown;

    public void Start()
    {

        guiCountDown.enabled = true;
        StartCoroutine(GameStart());
    }

  	public virtual IEnumerator         GameStart()
    {
        /* Pause for Ready / Count down */
        Time.timeScale = 0.04f;

        countDown = countMax;

        // A countMax of zero or less skips the loop and unpauses at once.
        while (countDown > 0)
        {
            guiCountDown.text = countDown.ToString();
            // The wait runs on scaled time, so at scale 0.04 each step lasts about 2.5 real
            // seconds.
            yield return new WaitForSeconds(0.1f);
            countDown--;
        }

        guiCountDown.enabled = false;

        /* Unpause for Play */
        Time.timeScale = 1.0f;
    }
	
	
 }
