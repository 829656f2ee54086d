/*
 * Lets the user select the object named "movable18" as the one edited item, slot 17 of
 * GameManager's per-slot arrays, drag hit objects while that slot is selected, and mark the slot
 * red or green by whether this component's local position lies inside the xMin..xMax, yMin..yMax
 * box. Each Update handles press, release, drag and bounds in that order. The selecting press sets
 * the flag after the drag check, so only a later press can start a drag.
 */
using UnityEngine;
public class DragMove18 : MonoBehaviour
{

    /// <summary>
    /// Only z, the object's depth from the camera, is reused, keeping cursor-to-world conversions
    /// on the object's depth plane.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// Grab offset so the object keeps its grab point; e.g. object (2,0,5) and cursor point
    /// (1.5,0,5) give (0.5,0,0).
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object hit by the last press; cleared on release.
    /// </summary>
    private GameObject target1;


    public bool isMouseDrag;
    /// <summary>
    /// Bounds on this component's local position; outside them the marker turns red and a release
    /// closes the edit menu.
    /// </summary>
    public float xMax = 310f;
    public float xMin = -310f;

    public float yMax = 340f;
    public float yMin = -180f;

    void Start()
    {

    }
    /// <summary>
    /// Clears drag state only if enabled during a frame where the left button is released.
    /// </summary>
    void OnEnable()
    {
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }
    /// <summary>
    /// Returns the first collider's GameObject under the cursor via GameManager's camera, or null
    /// on a miss.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10f, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hitInfo;
            target1 = ReturnClickedObject(out hitInfo);
            if (target1 != null && GameManager.instance.EditMenu.activeSelf == false)
            {
                // Reads the flag as it stood before this press and drags whatever object was hit.
                if (GameManager.instance.tempmovableBool[17])
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }

                // Needs this name and no other selected slot; slot 17 is not tested, so
                // re-pressing it passes.
                if (target1.name == "movable18" &&
                    GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[3] == false && GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[5] == false && GameManager.instance.tempmovableBool[6] == false && GameManager.instance.tempmovableBool[7] == false && GameManager.instance.tempmovableBool[8] == false && GameManager.instance.tempmovableBool[9] == false && GameManager.instance.tempmovableBool[10] == false && GameManager.instance.tempmovableBool[11] == false && GameManager.instance.tempmovableBool[12] == false && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false && GameManager.instance.tempmovableBool[16] == false && GameManager.instance.tempmovableBool[0] == false &&
GameManager.instance.tempmovableBool[18] == false &&
GameManager.instance.tempmovableBool[19] == false &&
GameManager.instance.tempmovableBool[20] == false &&
GameManager.instance.tempmovableBool[21] == false
                    )
                {
                    // Clearing all 22 flags first leaves exactly one selected.
                    for (int i = 0; i < 22; i++)
                        GameManager.instance.tempmovableBool[i] = false;

                    GameManager.instance.tempmovableBool[17] = true;
                    GameManager.instance.EditMenu.SetActive(true);
                    GameManager.instance.editMenuLayerLabel.text = GameManager.instance.tempmovableLY[17].ToString();
                    GameManager.instance.activateobjectsUI2D[17].color = new Color(0f, 1f, 0.09f);
                    // Disables the exit layout's and other slots' colliders so raycasts stop
                    // hitting them.
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    for (int i = 0; i < 22; i++)
                        GameManager.instance.activateobjectsBC[i].enabled = false;
                    GameManager.instance.activateobjectsBC[17].enabled = true;
                    GameManager.instance.activateobjectsCommon(false);
                    DragMoveObjects.instance.activateobjects17.enabled = true;
                }
            }
        }
        // Runs before the drag move, so the release frame does not move the object again.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
        if (isMouseDrag)
        {
            Vector3 curScreenPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(curScreenPosition) + offset;
            if (target1 != null)
            {
                target1.transform.position = curPosition;


                // Saved X and Y are local, not world, coordinates.
                if (GameManager.instance.tempmovableBool[17])
                {
                    GameManager.instance.tempmovableX[17] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[17] = target1.transform.localPosition.y;
                }
            }
        }//ismousedrag끝
        // Any exceeded bound paints red; local x 320 exceeds xMax 310, while (0,0) stays green.
        if (GameManager.instance.tempmovableBool[17])
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjectsUI2D[17].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjectsUI2D[17].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjectsUI2D[17].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjectsUI2D[17].color = new Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.activateobjectsUI2D[17].color = new Color(0f, 1f, 0.09f);
            }
        }
        // Runs even when unselected; each axis is separate, so x 320 with y 350 calls
        // EditMenuCloseClick twice on release.
        if (transform.localPosition.x > xMax)
        {
            if (Input.GetMouseButtonUp(0))
                GameManager.instance.EditMenuCloseClick();
        }
        if (transform.localPosition.x < xMin)
        {
            if (Input.GetMouseButtonUp(0))
                GameManager.instance.EditMenuCloseClick();

        }
        if (transform.localPosition.y > yMax)
        {
            if (Input.GetMouseButtonUp(0))
                GameManager.instance.EditMenuCloseClick();

        }
        if (transform.localPosition.y < yMin)
        {
            if (Input.GetMouseButtonUp(0))
                GameManager.instance.EditMenuCloseClick();

        }
    }

}
