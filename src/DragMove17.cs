/*
 * Lets the user select and drag the object named "movable17", which maps to slot 16 of
 * GameManager's shared arrays. A left press casts a ray from GameManager's camera. It begins a
 * drag when slot 16 is already selected, and it selects slot 16 and opens the edit menu when it
 * hit "movable17" while no other slot is selected. The dragged object follows the cursor, and its
 * local x and y are stored in slot 16. Each frame, this component's local position is checked
 * against the bounds to tint the slot's UI and, on a release outside them, to close the edit menu.
 */
using UnityEngine;

public class DragMove17 : MonoBehaviour
{

   	/// <summary>
   	/// Only the z is reused: the object's depth from the camera at press time, so dragging stays on
   	/// that depth plane.
   	/// </summary>
   	private Vector3 screenPosition;

	/// <summary>
	/// Offset from the cursor's world point to the object at press time; it is added every frame so
	/// the object moves with its grab point rather than centring on the cursor.
	/// </summary>
	private Vector3 offset;
	private GameObject target1 = null;
	public bool isMouseDrag = false;


    /// <summary>
    /// Bounds for this component's own local position, which may not be the dragged object's.
    /// Outside any of them the slot's UI turns red and a release closes the edit menu; for example,
    /// x 315 is past xMax 310.
    /// </summary>
    public float xMax = 310f;
    public float xMin = -310;
    public float yMax = 340;
    public float yMin = -180;



    // Use this for initialization
    void Start()
	{

	}

    void OnEnable()
    {
       if (Input.GetMouseButtonUp(0))
        {
           isMouseDrag = false;
           target1 = null;
        }
    }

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

        // Slot 16's flag is checked before the selection block can change it, so a selecting press
        // does not also start a drag in that frame.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);


            if (target1 != null && !GameManager.instance.EditMenu.activeSelf)
            {


                // The name is not checked here, so any object the ray hit is the one moved.
                if (GameManager.instance.tempmovableBool[16])
                {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);

                    // Example: an object at world x 6 with the cursor mapped to x 4 gives offset x
                    // 2; a cursor later at x 1 puts the object at x 3.
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

                }

                // Every slot from 0 to 21 except 16 must be unselected; slot 16 is not part of the
                // test.
                if (target1.name == "movable17" && !GameManager.instance.tempmovableBool[1] && !GameManager.instance.tempmovableBool[2] && !GameManager.instance.tempmovableBool[3] && !GameManager.instance.tempmovableBool[4] && !GameManager.instance.tempmovableBool[5] && !GameManager.instance.tempmovableBool[6] && !GameManager.instance.tempmovableBool[7] && !GameManager.instance.tempmovableBool[8] && !GameManager.instance.tempmovableBool[9] && !GameManager.instance.tempmovableBool[10] && !GameManager.instance.tempmovableBool[11] && !GameManager.instance.tempmovableBool[12] && !GameManager.instance.tempmovableBool[13] && !GameManager.instance.tempmovableBool[14] && !GameManager.instance.tempmovableBool[15] && !GameManager.instance.tempmovableBool[0] && !GameManager.instance.tempmovableBool[17] && !GameManager.instance.tempmovableBool[18] && !GameManager.instance.tempmovableBool[19] && !GameManager.instance.tempmovableBool[20] && !GameManager.instance.tempmovableBool[21])

                {


                    // Resetting all 22 flags before setting slot 16 leaves slot 16 as the only
                    // selected one.
                    for (int tm = 0; tm < 22; tm++)
                    {
                        GameManager.instance.tempmovableBool[tm] = false;
                    }


                    GameManager.instance.tempmovableBool[16] = true;

                    GameManager.instance.EditMenu.SetActive(true);
                    GameManager.instance.editMenuLayerLabel.text = GameManager.instance.tempmovableLY[16].ToString();
                    GameManager.instance.activateobjectsUI2D[16].color = new Color(0, 1f, 0.09f);

                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    for (int i = 0; i < 22; i++)
                    {
                        GameManager.instance.activateobjectsBC[i].enabled = false;
                    }
                    GameManager.instance.activateobjectsBC[16].enabled = true;
                    GameManager.instance.activateobjectsCommon(false);
                    DragMoveObjects.instance.activateobjects16.enabled = true;
                }


            }
        }

        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        if (isMouseDrag)
        {
            Vector3 currentScreenPos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 currentPosition = GameManager.instance.mycamera.ScreenToWorldPoint(currentScreenPos) + offset;
            if (target1 != null)
            {
                target1.transform.position = currentPosition;
                if (GameManager.instance.tempmovableBool[16])
                {
                    // Saved as local x and y after the move, so the values are relative to the
                    // parent; z is not saved.
                    GameManager.instance.tempmovableX[16] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[16] = target1.transform.localPosition.y;
                }
            }
        }

        if (GameManager.instance.tempmovableBool[16])
        {
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjectsUI2D[16].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjectsUI2D[16].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjectsUI2D[16].color = new Color(1f, 0f, 0f);
            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjectsUI2D[16].color = new Color(1f, 0f, 0f);
            }
            else
                GameManager.instance.activateobjectsUI2D[16].color = new Color(0, 1f, 0.09f);
        }


        // These checks do not test slot 16's flag and run independently, so a release at x -400, y
        // -200 calls EditMenuCloseClick twice.
        if (transform.localPosition.x > xMax)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.EditMenuCloseClick();
            }
        }

        if (transform.localPosition.x < xMin)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.EditMenuCloseClick();
            }
        }

        if (transform.localPosition.y > yMax)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.EditMenuCloseClick();
            }
        }

        if (transform.localPosition.y < yMin)
        {
            if (Input.GetMouseButtonUp(0))
            {
                GameManager.instance.EditMenuCloseClick();
            }
        }

    }
}
