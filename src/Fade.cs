/*
 * Fades the object's material alpha in from 0 and back out, then loads the scene with build index
 * CargaNivel. Start also locks the screen to portrait and stops it from sleeping.
 */
using UnityEngine;

public class Fade : MonoBehaviour {
    /// <summary>
    /// False while fading in and true once fading out. It is never set back, because the scene
    /// changes at the end.
    /// </summary>
    bool dir = false;
	public int CargaNivel;

    // Use this for initialization
    void Start () {

        Screen.orientation = ScreenOrientation.Portrait;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;



        // Alpha starts at 0 so the fade-in begins fully transparent.
        Color FadeColor = gameObject.GetComponent<Renderer>().material.color;
        FadeColor.a = 0f;
        gameObject.GetComponent<Renderer>().material.color = FadeColor;
    }

    // Update is called once per frame
    void Update () {
        if (!dir) {
            Color FadeColor = gameObject.GetComponent<Renderer>().material.color;
            FadeColor.a += 0.3f * Time.deltaTime;
            gameObject.GetComponent<Renderer>().material.color = FadeColor;
            // At 0.3 per second, alpha takes about 5 seconds to climb from 0 to 1.5, so it runs
            // past 1 before the fade-out starts.
            if (FadeColor.a >= 1.5f)
            {
                dir = true;
            }
        }
        else
        {
            Color FadeColor= gameObject.GetComponent<Renderer>().material.color;
            FadeColor.a -= 0.3f * Time.deltaTime;
            gameObject.GetComponent<Renderer>().material.color = FadeColor;
            // Dropping from 1.5 to -0.5 takes about 6.7 seconds before the next scene loads.
            if (FadeColor.a <= -0.5f)
            {
                Application.LoadLevel(CargaNivel);
            }
        }
    }
}
