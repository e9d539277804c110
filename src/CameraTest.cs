using UnityEngine;

public class CameraTest : TouchManagerLogic
{

	// Use this for initialization
	void Start () {
	
	}



	// Update is called once per frame
	void Update () 
    {
        // Touch reading is left to the base class each frame.
        UpdateTouch();
	}

    void OnGUI()
    {
    }

    private void OnTMoved()
    {
    }

    
}
