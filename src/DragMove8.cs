/*
 * Lets the user select and drag the object named movable8, which is slot 7 in the GameManager
 * arrays. Clicking it while every slot flag is false makes slot 7 the only flagged slot, opens the
 * edit menu and disables the other slot colliders. Once flagged, a press with the menu closed
 * drags whatever the ray hit, storing its local x and y in slot 7. The slot marker turns red or
 * green each frame from this object's bounds, and a release out of bounds closes the edit menu.
 */
using UnityEngine;

public class DragMove8 : MonoBehaviour
{
    private Vector3 screenPosition;
    /// <summary>
    /// This is the world offset from the cursor point to the object at press time. An object at
    /// (0,1,4) grabbed at (0.2,1,4) gets (-0.2,0,0), which is re-added every drag frame.
    /// </summary>
    private Vector3 offset;
    GameObject target1;
    public bool isMouseDrag;

    /// <summary>
    /// These are limits for this object's localPosition. They turn the marker red and trigger the
    /// close on release.
    /// </summary>
    public float xMax = 310;
    public float xMin = -310;
    public float yMax = 340;
    public float yMin = -180;

    void Start ()
    {
       
    }

    /// <summary>
    /// If the component is enabled in the frame the left button is released, any drag state is
    /// cleared.
    /// </summary>
    private void OnEnable()
    {
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Casts a ray from the GameManager camera through the cursor and returns the hit collider's
    /// GameObject, or null when nothing is hit.
    /// </summary>
    GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = GameManager.instance.mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }


    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            if (target1 != null)
            {
                if (GameManager.instance.EditMenu.activeSelf == false)
                {
                    // This is checked before selection, so the press that selects movable8 opens
                    // the menu without dragging. The drag starts on a later press with the menu
                    // inactive.
                    if (GameManager.instance.tempmovableBool[7] == true)
                    {
                        isMouseDrag = true;
                        screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                        offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(
                                            new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                    }

                    // Slot 7 is selected only for movable8 and only when all 21 other flags are
                    // false.
                    if (target1.name == "movable8" && (GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false) && (GameManager.instance.tempmovableBool[3] == false && GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[5] == false) && (GameManager.instance.tempmovableBool[0] == false && GameManager.instance.tempmovableBool[6] == false && GameManager.instance.tempmovableBool[8] == false && GameManager.instance.tempmovableBool[9] == false && GameManager.instance.tempmovableBool[10] == false && GameManager.instance.tempmovableBool[11] == false && GameManager.instance.tempmovableBool[12] == false && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false && GameManager.instance.tempmovableBool[16] == false && GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false && GameManager.instance.tempmovableBool[19] == false && GameManager.instance.tempmovableBool[20] == false && GameManager.instance.tempmovableBool[21] == false))
                    {
                        for (int i = 0; i < 22; i++)
                        {
                            GameManager.instance.tempmovableBool[i] = false;
                        }
                        GameManager.instance.tempmovableBool[7] = true;

                        GameManager.instance.EditMenu.SetActive(true);
                        GameManager.instance.editMenuLayerLabel.text = GameManager.instance.tempmovableLY[7].ToString();

                        GameManager.instance.activateobjectsUI2D[7].color = new UnityEngine.Color(0f, 1f, 0.09f);
                        // The exit layout collider and every slot collider are disabled, then slot
                        // 7's is re-enabled, so raycasts reach only this slot among the 22.
                        GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                        for (int i = 0; i < 22; i++)
                        {
                            GameManager.instance.activateobjectsBC[i].enabled = false;
                        }

                        GameManager.instance.activateobjectsBC[7].enabled = true;

                        GameManager.instance.activateobjectsCommon(false);

                        // activateobjects7 is the DragMove8 field in DragMoveObjects. It is
                        // enabled after the activateobjectsCommon(false) call.
                        DragMoveObjects.instance.activateobjects7.enabled = true;
                    }
                }
            }

        }

        // Clearing here, ahead of the drag step, means the release frame does not move the object.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        if (isMouseDrag)
        {
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
            if (target1 != null)
            {
                target1.transform.position = curPosition;

                // The values stored are local, not world, coordinates.
                if (GameManager.instance.tempmovableBool[7] == true)
                {
                    GameManager.instance.tempmovableX[7] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[7] = target1.transform.localPosition.y;
                }
            }
        }


        // This uses this component's transform. A local y of 350 exceeds yMax 340 and gives red,
        // and a y of -190 is below yMin -180 and also gives red.
        if (GameManager.instance.tempmovableBool[7] == true)
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjectsUI2D[7].color = new UnityEngine.Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjectsUI2D[7].color = new UnityEngine.Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjectsUI2D[7].color = new UnityEngine.Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjectsUI2D[7].color = new UnityEngine.Color(1f, 0f, 0f);
            }
            else
            {
                GameManager.instance.activateobjectsUI2D[7].color = new UnityEngine.Color(0f, 1f, 0.09f);
            }
        }

        // Each out-of-bounds axis calls EditMenuCloseClick on its own, whether or not slot 7 is
        // flagged.
        if (transform.localPosition.x > xMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }

        if (transform.localPosition.x < xMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }

        if (transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }

        if (transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }

    }
}
