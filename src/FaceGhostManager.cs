/*
 * Shows the face object on each OnShowFaceOne event and hides it again FadeTime seconds later.
 */
using UnityEngine;


public class FaceGhostManager : MonoBehaviour 
{
    [Header("Faces")]
    public GameObject FaceGhost01;

    public float FadeTime = 0.4f;
    //==================================    
    void OnEnable()
    {
       ScaryEvents.OnShowFaceOne += ScaryEvents_OnShowFaceOne;
    }
    void OnDisable()
    {
        ScaryEvents.OnShowFaceOne -= ScaryEvents_OnShowFaceOne;
    }

    //========================
    void ScaryEvents_OnShowFaceOne()
    {

        if (FaceGhost01 != null)
        {
            FaceGhost01.SetActive(true);
            // Each event schedules its own hide, so the face can vanish earlier than expected
            // after repeated events.
            Invoke("StopFace_1", FadeTime);

        }


    }

    void StopFace_1()
    {
        if (FaceGhost01 != null)
            FaceGhost01.SetActive(false);

    }
    //========================================
}//Class
