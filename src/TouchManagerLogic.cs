/*
 * Turns mouse or touch input into SendMessage calls on this GameObject, so components on it
 * receive begin, move, end and GUI-texture hit messages. UpdateTouch does all the work and must be
 * called every frame, because GetMouseButtonDown and touch phases report a press only in its own
 * frame. In the editor, the left mouse button stands in for a touch; on devices, each touch's
 * phase picks the message. A raycast limited to the "puzzle" layer reports the name of the object
 * first touched.
 */
using UnityEngine;

public class TouchManagerLogic : MonoBehaviour {

    //==TOUCH PHASE==
    //ENUM==========
    //Began,
    //Moved,
    //Stationary,
    //Ended,
    //Canceled
    //===============

    Ray ray;
    RaycastHit raycastHitInfo = new RaycastHit();

    /// <summary>
    /// GUI textures hit-tested at each press and release; null entries are skipped.
    /// </summary>
    public GUITexture[] GUI_TextureTouch;
    /// <summary>
    /// Reset at the start of every UpdateTouch; the first GUI check in a frame sets it, so any
    /// later check in that frame does nothing.
    /// </summary>
    bool IsGuiTouch;

    float startTime;
    float timePassedPeriod;
    bool ValuesHasBeenSet;

    protected Camera _mainCam;

    /// <summary>
    /// Only the editor mouse path reads this flag; the touch path casts its ray on a first touch
    /// either way.
    /// </summary>
    public bool DO_RayCasting;

    /// <summary>
    /// True from the first began touch until any ended or canceled one, so a second finger does not
    /// cast another ray.
    /// </summary>
    bool touch3D_started;

    float amountTimeToReset = 0.01f;

    public void UpdateTouch()
    {
        // Camera.main is looked up on the first call and cached.
        if (!ValuesHasBeenSet)
        {
            ValuesHasBeenSet = true;
            _mainCam = Camera.main;
        }

        if (IsGuiTouch)
            IsGuiTouch = false;



        if (Application.isEditor)
        {
            if (Input.GetMouseButtonDown(0))
            {

                CheckGUIMouseDown(Input.mousePosition, GUI_TextureTouch);
                // The mouse position is cut to a Vector2 to match the type the touch path sends.
                SendMessage("OnTBegin", new Vector2(Input.mousePosition.x, Input.mousePosition.y), SendMessageOptions.DontRequireReceiver);

                if (DO_RayCasting)
                    OnTouch3DBeginRay();
            }

            // A press and release in the same frame find IsGuiTouch already set, so only the begin
            // GUI message goes out.
            if (Input.GetMouseButtonUp(0))
            {

                CheckGUIMouseUp(Input.mousePosition, GUI_TextureTouch);
                SendMessage("OnTEnded", new Vector2(Input.mousePosition.x, Input.mousePosition.y), SendMessageOptions.DontRequireReceiver);
            }
        }
        else
        {
            if (Input.touches.Length > 0)
            {
                // Each touch is handled on its own, but the GUI check runs for only the first
                // began or ended touch in a frame.
                for (int i = 0; i < Input.touchCount; i++)
                {
                    if (Input.GetTouch(i).phase == TouchPhase.Began)
                    {

                        CheckGUI(TouchPhase.Began, Input.GetTouch(i).position, GUI_TextureTouch);
                        SendMessage("OnTBegin", Input.GetTouch(i).position, SendMessageOptions.DontRequireReceiver);
                        if (!touch3D_started)
                        {
                            touch3D_started = true;
                            OnTouch3DBeginRay();
                        }
                    }
                    else if (Input.GetTouch(i).phase == TouchPhase.Ended || Input.GetTouch(i).phase == TouchPhase.Canceled)
                    {

                        // Canceled touches are reported as Ended, both to the GUI check and
                        // through OnTEnded.
                        CheckGUI(TouchPhase.Ended, Input.GetTouch(i).position, GUI_TextureTouch);

                        SendMessage("OnTEnded", Input.GetTouch(i).position, SendMessageOptions.DontRequireReceiver);
                        // Any ended touch clears the flag, even while another finger stays down.
                        touch3D_started = false;
                    }
                    else if (Input.GetTouch(i).phase == TouchPhase.Moved)
                    {
                        // Sends the movement since the last frame, not the absolute position.
                        SendMessage("OnTMoved", Input.GetTouch(i).deltaPosition, SendMessageOptions.DontRequireReceiver);
                    }
                }
            }
        }
    }



    private void CheckGUI(TouchPhase cur, Vector3 pos, GUITexture[] _GuiTexture)
    {
        // An empty texture array skips the test without setting IsGuiTouch.
        if (IsGuiTouch == false && _GuiTexture.Length > 0)
        {
            IsGuiTouch = true;
            foreach (GUITexture gui in _GuiTexture)
            {
                if (gui != null && gui.HitTest(pos))
                {
                    if (cur == TouchPhase.Began)
                    {
                        // Sent with the default options, so this GameObject is expected to have
                        // receivers for OnTGuiBegin and OnTGuiEnded.
                        SendMessage("OnTGuiBegin", gui.name);

                    }
                    else if (cur == TouchPhase.Ended)
                    {
                        SendMessage("OnTGuiEnded", gui.name);
                    }
                    else if (cur == TouchPhase.Canceled)
                    {
                        SendMessage("OnTGuiCanceled", gui.name);
                    }
                }
            }
        }
    }




    private void CheckGUIMouseDown(Vector3 mousePos, GUITexture[] _GuiTexture)
    {
        if (IsGuiTouch == false)
        {
            IsGuiTouch = true;
            foreach (GUITexture gui in _GuiTexture)
            {


                if (gui != null && gui.HitTest(mousePos))
                {
                    SendMessage("OnTGuiBegin", gui.name, SendMessageOptions.DontRequireReceiver);

                }

            }
        }
    }

    private void CheckGUIMouseUp(Vector3 mousePos, GUITexture[] _GuiTexture)
    {
        if (IsGuiTouch == false)
        {
            IsGuiTouch = true;
            foreach (GUITexture gui in _GuiTexture)
            {

                if (gui != null && gui.HitTest(mousePos))
                {
                    SendMessage("OnTGuiEnded", gui.name, SendMessageOptions.DontRequireReceiver);
                }

            }
        }
    }

    void OnTouch3DBeginRay()
    {
        // The ray is built from Input.mousePosition, not from a touch's own position.
        ray = _mainCam.ScreenPointToRay(Input.mousePosition);



        Physics.Raycast(ray, out raycastHitInfo);
        // Hits only colliders on the "puzzle" layer within 2000 units and sends the hit object's
        // name.
        if (Physics.Raycast(ray, out raycastHitInfo, 2000, 1 << LayerMask.NameToLayer("puzzle")))
        {
            SendMessage("OnTouch3DBegin", raycastHitInfo.collider.gameObject.name, SendMessageOptions.DontRequireReceiver);
        }



    }



}
