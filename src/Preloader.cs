/*
 * Fades the first CanvasGroup found from opaque over the first second, then from 3 to 4 seconds
 * back to opaque, and then loads build scene 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Preloader : MonoBehaviour {
    CanvasGroup fadeGroup;

    private float loadTime;
    private float minimumLogoTime = 3.0f;
   
    void Start () {

        fadeGroup =FindObjectOfType<CanvasGroup> ();
        fadeGroup.alpha = 1;
        if (Time.time < minimumLogoTime)
           {
              loadTime = minimumLogoTime;
            }
        else
        {
            loadTime = Time.time;
        }
	}
    private void Update()
    {
        if (Time.time < minimumLogoTime)
        {
            fadeGroup.alpha = 1 - Time.time;
        }
        if (Time.time > minimumLogoTime && loadTime != 0)
        {
            // At 3.5 seconds alpha is 0.5; at 4 seconds it reaches 1 and the scene loads.
            fadeGroup.alpha = Time.time - minimumLogoTime;
            if (fadeGroup.alpha >= 1)
            {
                SceneManager.LoadScene(1);
            }
        }

    }

}
