using UnityEngine;

public class Publi : MonoBehaviour {
// Use this for initialization
	void Start () {
	}

    // Update is called once per frame
    void Update () {
	
	}

    public void Continue()
    {
        Application.LoadLevel(2);
    }

    public void Play()
    {
        // After opening the store page, scene 2 still loads, as with Continue.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.space.runner");
        Application.LoadLevel(2);
    }
}
