/*
 * Renders the attached camera into a small texture and shows it on obj's material. TakeHiResShot,
 * TakeShots or the K key sets a flag. LateUpdate then shows PropObj for one render and draws the
 * camera into a temporary RenderTexture of resWidth by resHeight. It copies the pixels into a new
 * Texture2D and resets the targets.
 */
using UnityEngine;

public class ScreenShotManager : MonoBehaviour
{
    public GameObject obj;
    private bool takeHiResShot;

    private bool screenShotBTNTouched;
    // The last capture shown on obj, destroyed when the next one replaces it.
    private Texture2D lastShot;

    public GameObject PropObj;

    public int resWidth = 150;
    public int resHeight = 300;

    public static string ScreenShotName (int width, int height)
    {
     return string.Format("{0}/screenshots/screen_{1}x{2}_{3}.png", 
       Application.dataPath,
       width, height, 
        System.DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss"));
    }

    public void TakeHiResShot ()
    {
      takeHiResShot = true;
    }

    public void TakeShots()
    {
      screenShotBTNTouched = true;
    } 

    

    void LateUpdate () 
    {
     // The |= keeps a request made earlier in the frame through TakeHiResShot.
     takeHiResShot |= Input.GetKeyDown("k");
     if (screenShotBTNTouched) takeHiResShot = true;
     if (takeHiResShot) 
     {
        
      PropObj.SetActive(true);
      RenderTexture rt = new RenderTexture(resWidth, resHeight, 24);
      camera.targetTexture = rt;
      Texture2D screenShot = new Texture2D(resWidth, resHeight, TextureFormat.RGB24, false);
      RenderTexture.active = rt;
      camera.Render();
      screenShot.ReadPixels(new Rect(0, 0, resWidth, resHeight), 0, 0, false);
      screenShot.Apply();
      // Resetting both targets sends the camera back to the screen. ReadPixels has already copied
      // the data, so the temporary texture can then be destroyed.
      camera.targetTexture = null;
      RenderTexture.active = null;
      Destroy(rt);
      // The previous capture is freed only once the new one exists, so each capture does not leave
      // a texture behind.
      if (lastShot != null) Destroy(lastShot);
      lastShot = screenShot;
      obj.renderer.material.mainTexture = screenShot;
      takeHiResShot = false;
      screenShotBTNTouched = false;

        PropObj.SetActive(false);
     }   
    }
}
