/*
 * Drives the viewer's camera and UI for the Simulation in three modes: 2D, 3D and fabric.
 * Initialize sets up the starting 2D view, and Updated is meant to run every frame, passing mouse
 * and key input to MoveCamera and ShortKey. The toggle handlers start the Load_ coroutines, which
 * switch the shared Simulation.curState and rebuild the simulation only when entering or leaving
 * FABRIC. Capture hides the UI, grabs the frame and saves it as PNG. The is2D flag is shared state
 * that decides whether Zoom, MoveCamera and ShortKey treat the camera as orthographic or free.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public enum MODE
{
    DEMENTION_2,
    DEMENTION_3,
    FABRIC,
}

public class UIManager : MonoBehaviour
{
    [Header("[UI Object]")]
    [SerializeField] private GameObject uiObject;
    [SerializeField] private GameObject demention_2_Menu;
    [SerializeField] private GameObject obj;

    [Header("- Toggle")]
    [SerializeField] private Toggle[] toggle_Demention;
    [SerializeField] private Toggle[] toggle_Face;

    [Header("- Slidebar")]
    [SerializeField] private Slider slider;
    [SerializeField] private Slider r;
    [SerializeField] private Slider g;
    [SerializeField] private Slider b;

    [SerializeField] private Text announceText;

    /// <summary>
    /// Set by Initialize and every Load_ coroutine. Zoom, MoveCamera and ShortKey read it to choose
    /// 2D or 3D behaviour.
    /// </summary>
    private bool is2D;

    [Header("Simulation")] [SerializeField]
    private Simulation sim;

    private Vector3 originTouchPos;
    private Vector3 originCamPos;
    private Quaternion originCamRot;
    /// <summary>
    /// bDrag (middle button) and bTouch (right button) persist across frames from the button-down
    /// frame until the matching button-up.
    /// </summary>
    bool bDrag = false;
    bool bTouch = false;

    [SerializeField] private Camera mainCam;

    private Texture2D screenCap;

    public void Initialize()
    {
        mainCam.orthographicSize = 6;
        // The capture starts as a coroutine, so the file is written at the end of this frame,
        // after the camera settings below have been applied.
        StartCoroutine(Capture(new Rect(72.5f, 54.25f, 994f, 503f), 994, 503, 75, 108, Application.dataPath + "/Resources/","simulation.png"));
        announceText.text = String.Empty;
        mainCam.orthographic = true;
        toggle_Demention[0].isOn = true;
        toggle_Demention[1].isOn = false;
        toggle_Demention[2].isOn = false;
        toggle_Face[0].isOn = true;
        toggle_Face[1].isOn = false;
        demention_2_Menu.SetActive(true);
        mainCam.backgroundColor = Color.black;
        mainCam.transform.position = new Vector3(Simulation.MAX_LENGTH_X * -0.5f, Simulation.MAX_LENGTH_Y * 0.5f, -10);
        r.value = 0;
        g.value = 0;
        b.value = 0;
        is2D = true;
    }

    public void Updated()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            uiObject.SetActive(!uiObject.activeInHierarchy);
        }

        // Scrolling moves the zoom slider in 0.05 steps; Zoom reads slider.value rather than the
        // wheel when is2D is set.
        if (Input.mouseScrollDelta.y >= 1)
        {
            slider.value += 0.05f;
        }
        else if (Input.mouseScrollDelta.y <= -1)
        {
            slider.value -= 0.05f;
        }

        MoveCamera();
        ShortKey();
    }

    public void Set_2D()
    {
        // Does nothing while the toggle is off, so only the toggle being switched on starts a
        // load.
        if (toggle_Demention[0].isOn)
        {
            StartCoroutine(Load_2D());
        }
    }

    public void Set_3D()
    {
        if (toggle_Demention[1].isOn)
        {
            StartCoroutine(Load_3D());
        }
    }

    public void Set_Fabric()
    {
        if (toggle_Demention[2].isOn)
        {
            StartCoroutine(Load_Fabric());
        }
    }

    public void Zoom()
    {
        if (is2D)
        {
            // Maps slider.value linearly onto the orthographic size: 0 gives 26 (widest view), 0.5
            // gives 14 and 1 gives 2.
            mainCam.orthographicSize = 26 - slider.value * 24;
        }
        else
        {
            if (Input.mouseScrollDelta.y >= 1)
            {
                // In 3D the wheel moves the camera 5 units along its own forward axis for each
                // scroll event, independent of the slider.
                mainCam.transform.Translate(mainCam.transform.forward * 5f, Space.World);
            }
            else if (Input.mouseScrollDelta.y <= -1)
            {
                mainCam.transform.Translate(mainCam.transform.forward * -5f, Space.World);
            }
        }
    }

    public void Set_FaceFront()
    {
        mainCam.transform.position = new Vector3(Simulation.MAX_LENGTH_X * -0.5f, Simulation.MAX_LENGTH_Y * 0.5f, -10);
        mainCam.transform.rotation = Quaternion.Euler(Vector3.zero);
    }

    public void Set_FaceBack()
    {
        // Places the camera on the far side at z 200 and turns it 180° about Y so it looks back
        // toward the front view.
        mainCam.transform.position = new Vector3(Simulation.MAX_LENGTH_X * -0.5f, Simulation.MAX_LENGTH_Y * 0.5f, 200);
        mainCam.transform.rotation = Quaternion.Euler(Vector3.up * 180);
    }

    public void MoveCamera()
    {
        if (!is2D)
        {
            if (Input.GetKey(KeyCode.E))
            {
                obj.transform.Rotate(obj.transform.up, -40 * Time.deltaTime);
            }
            else if (Input.GetKey(KeyCode.Q))
            {
                obj.transform.Rotate(obj.transform.up, 40 * Time.deltaTime);
            }
        }

        // Because of the else-if, a right-button press in the same frame as a middle-button press
        // is ignored. Right-button rotation is only available in 3D.
        if (Input.GetMouseButtonDown(2))
        {
            originTouchPos = Input.mousePosition;
            originCamPos = mainCam.transform.position;
            bDrag = true;
        }
        else if (Input.GetMouseButtonDown(1) && !is2D)
        {
            originTouchPos = Input.mousePosition;
            originCamRot = mainCam.transform.rotation;
            bTouch = true;
        }

        if (Input.GetMouseButtonUp(1))
        {
            bTouch = false;
        }

        if (Input.GetMouseButtonUp(2))
        {
            bDrag = false;
        }

        if (bTouch)
        {
            Vector3 dragOffset = (Input.mousePosition - originTouchPos);
            // Rotation is measured from the pose saved at button-down: 0.1° per pixel, so dragging
            // 100 px right adds 10° of yaw. The z term is always zero because Input.mousePosition
            // has z = 0.
            mainCam.transform.rotation = Quaternion.Euler(
                new Vector3(
                    originCamRot.eulerAngles.x - dragOffset.y * 0.1f,
                    originCamRot.eulerAngles.y + dragOffset.x * 0.1f,
                    originCamRot.eulerAngles.z - dragOffset.z * 0.1f));
        }

        if (bDrag)
        {
            // Only the direction is used, so the camera pans about one unit per frame whatever the
            // mouse speed. A frame with no movement normalizes to zero, and resetting
            // originTouchPos makes each frame's direction relative to the last.
            Vector3 dragDirection = (Input.mousePosition - originTouchPos).normalized;
            mainCam.transform.position += mainCam.transform.right * -dragDirection.x;
            mainCam.transform.position += mainCam.transform.up * -dragDirection.y;
            originTouchPos = Input.mousePosition;
        }
    }

    public void SetColor()
    {
        mainCam.backgroundColor = new Color(r.value, g.value, b.value);
    }

    public void ShortKey()
    {
        // The number-key presets exist only in 3D.
        if (is2D)
        {
            return;
        }

        if (Input.GetKeyDown(KeyCode.Alpha1))
        {
            slider.value = 0f;
            obj.transform.rotation = Quaternion.Euler(Vector3.zero);
            mainCam.transform.position = new Vector3(Simulation.MAX_LENGTH_X * -0.5f, Simulation.MAX_LENGTH_Y * 0.5f, -150);
            mainCam.transform.rotation = Quaternion.Euler(Vector3.zero);
        }

        if (Input.GetKeyDown(KeyCode.Alpha2))
        {
            slider.value = 0f;
            obj.transform.rotation = Quaternion.Euler(Vector3.zero);
            mainCam.transform.position = new Vector3(Simulation.MAX_LENGTH_X * -0.5f, Simulation.MAX_LENGTH_Y * 0.5f, 155);
            mainCam.transform.rotation = Quaternion.Euler(Vector3.up * 180);
        }

        if (Input.GetKeyDown(KeyCode.Alpha3))
        {
            slider.value = 0f;
            obj.transform.rotation = Quaternion.Euler(Vector3.zero);
            // Side view: the camera sits at x = -180 and is rotated 90° about Y to face the fabric
            // from the side.
            mainCam.transform.position = new Vector3(-180, Simulation.MAX_LENGTH_Y * 0.5f, 3);
            mainCam.transform.rotation = Quaternion.Euler(Vector3.up * 90);
        }
    }
    


    public void Open_URL()
    {
        Application.OpenURL("http://www.weaving-studio.example/");
    }

    public void Button_Screenshot()
    {
        // The folder has no trailing slash and the file name starts with one, so they join into
        // ScreenShot/SavedScreen_yyMMddHHmmss.Png under Application.dataPath.
        StartCoroutine(Capture(new Rect(0, 0, Screen.width, Screen.height), Screen.width, Screen.height, 0, 0, Application.dataPath + "/ScreenShot", "/SavedScreen_"+ DateTime.Now.ToString("yyMMddHHmmss")+ ".Png"));
    }

    public IEnumerator Capture(Rect rect, int pixelWidth, int pixelHeight, int destX, int destY, string path, string fileName)
    {
        // The UI is hidden first and the read waits for end of frame, so the captured pixels are
        // the finished render without the UI overlay.
        uiObject.SetActive(false);
        yield return new WaitForEndOfFrame();
        screenCap = new Texture2D(pixelWidth, pixelHeight);
        screenCap.ReadPixels(rect, 0, 0);
        screenCap.Apply();
        byte[] bytes = screenCap.EncodeToPNG();
        // The texture is only needed for encoding, so it is destroyed at once instead of waiting
        // for the next capture.
        Destroy(screenCap);
        DirectoryInfo di = new DirectoryInfo(path);
        if (di.Exists == false)
        {
            di.Create();
        } 
        // Path and name are joined by plain concatenation, so any separator must come from one of
        // the two strings.
        File.WriteAllBytes(path + fileName, bytes);
        uiObject.SetActive(true);
    }

    public IEnumerator Load_2D()
    {
        announceText.text = "Loading... Please wait";
        // The wait lets at least one frame draw the loading text before the camera changes and any
        // rebuild.
        yield return new WaitForSeconds(0.1f);
        mainCam.orthographic = true;
        mainCam.orthographicSize = 6;
        mainCam.transform.position = new Vector3(Simulation.MAX_LENGTH_X * -0.5f, Simulation.MAX_LENGTH_Y * 0.5f, -10);
        mainCam.transform.rotation = Quaternion.Euler(Vector3.zero);
        obj.transform.rotation = Quaternion.Euler(Vector3.zero);

        toggle_Face[0].isOn = true;
        toggle_Face[1].isOn = false;
        slider.value = 0f;
        demention_2_Menu.SetActive(true);

        is2D = true;

        // Going from 3D to 2D only moves the camera. The simulation is rebuilt only when leaving
        // FABRIC, and curState is changed before Set_Width_Height and the delete/create pair are
        // called.
        if (Simulation.curState == MODE.FABRIC)
        {
            Simulation.curState = MODE.DEMENTION_2;

            sim.Set_Width_Height();
            // Sets the position again after Set_Width_Height, reading MAX_LENGTH_X and
            // MAX_LENGTH_Y anew.
            mainCam.transform.position = new Vector3(Simulation.MAX_LENGTH_X * -0.5f, Simulation.MAX_LENGTH_Y * 0.5f, -10);
            sim.Delete_DR();
            sim.Create_DR();
        }

        announceText.text = "2D Mode Loading complete!";
    }

    public IEnumerator Load_3D()
    {
        announceText.text = "Loading... Please wait";
        yield return new WaitForSeconds(0.1f);

        // As in Load_2D, a rebuild happens only when coming from FABRIC. Going from 2D to 3D just
        // switches to a perspective camera 100 units back.
        if (Simulation.curState == MODE.FABRIC)
        {
            Simulation.curState = MODE.DEMENTION_3;

            sim.Set_Width_Height();
            sim.Delete_DR();
            sim.Create_DR();
        }

        mainCam.transform.position = new Vector3(Simulation.MAX_LENGTH_X * -0.5f, Simulation.MAX_LENGTH_Y * 0.5f, -100);
        mainCam.transform.rotation = Quaternion.Euler(Vector3.zero);
        mainCam.orthographic = false;
        mainCam.fieldOfView = 35;
        slider.value = 0f;

        demention_2_Menu.SetActive(false);
        is2D = false;
        announceText.text = "3D Mode Loading complete!";
    }

    public IEnumerator Load_Fabric()
    {
        announceText.text = "Loading... Give me seconds.. :)";
        // is2D is set before the wait, so during that delay Zoom and MoveCamera already use the 2D
        // behaviour.
        is2D = true;
        yield return new WaitForSeconds(0.1f);

        // Loading fabric again while already in FABRIC skips the rebuild and camera reset, and
        // only shows the menu and message.
        if (Simulation.curState != MODE.FABRIC)
        {
            mainCam.orthographic = true;
            mainCam.orthographicSize = 26;

            Simulation.curState = MODE.FABRIC;
            sim.Set_Width_Height();
            mainCam.transform.position = new Vector3(Simulation.MAX_LENGTH_X * -0.5f, Simulation.MAX_LENGTH_Y * 0.5f, -10);
            mainCam.transform.rotation = Quaternion.Euler(Vector3.zero);

            sim.Delete_DR();
            sim.Create_DR();
        }

        demention_2_Menu.SetActive(true);
        announceText.text = "Fabric Mode Loading complete!";
    }
}
