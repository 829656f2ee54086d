/*
 * Lets a left click on the object named "movable6" make slot 5 of GameManager's shared per-slot
 * arrays the only active slot and open the edit menu. While that slot is active, it drags the
 * clicked object at its original camera depth and records the object's local x and y. Each frame
 * it then tints the slot's 2D marker red or green against the limits. Releasing the button out of
 * bounds closes the edit menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class DragMove6 : MonoBehaviour
{
    /// <summary>
    /// Only z, the target's depth from the camera, is reused, so the drag stays in the plane where
    /// the object started.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the target and the cursor at press time; adding it back each frame
    /// stops the object from jumping to the cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Holds whatever collider the press ray hit; dragging does not match it by name.
    /// </summary>
    private GameObject target1;
    public bool isMouseDrag;
    //移動制限
    public float xMax = 310;   //X軸の最大
    public float xMin = -310;  //X軸の最小
    public float yMax = 340;   //Y軸の最大
    public float yMin = -180;  //Y軸の最小
    private void Start()
    {
    }
    /// <summary>
    /// Resets drag state only if the button is released in the same frame this component is
    /// enabled.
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
    /// Returns the GameObject of the first collider hit along the camera ray through the cursor, or
    /// null when nothing is hit.
    /// </summary>
    private GameObject ReturnClickedObject(out RaycastHit hit)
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
        // Drag setup runs before selection, so the press that selects slot 5 sets its flag too
        // late to start a drag. A drag needs a later press made while flag 5 is set and the edit
        // menu is hidden.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target1 = ReturnClickedObject(out hit);
            if (target1 != null&& !GameManager.instance.EditMenu.activeSelf)
            {
                if (GameManager.instance.tempmovableBool[5])
                {
                    // Example: a target at world (2, 1, 5), with the cursor mapping to (1.5, 1, 5)
                    // at that depth, gives offset (0.5, 0, 0). A later cursor point of (3, 1, 5)
                    // then places the target at (3.5, 1, 5).
                    isMouseDrag = true;
                    //オブジェクトが画面上に表示される位置をスクリーン座標に変換
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    //カーソルが表示されたスクリーン上の座標をワールド座標に変換（mousePositionのZは入れないようにすること）
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                // Selection needs the matching name and all 21 other slot flags false, so this
                // path never activates a second slot.
                if (target1.name == "movable6"&&
                    !GameManager.instance.tempmovableBool[1]&&
                    !GameManager.instance.tempmovableBool[2]&&
                    !GameManager.instance.tempmovableBool[3]&&
                    !GameManager.instance.tempmovableBool[4]&&
                    !GameManager.instance.tempmovableBool[0]&&
                    !GameManager.instance.tempmovableBool[6]&&
                    !GameManager.instance.tempmovableBool[7]&&
                    !GameManager.instance.tempmovableBool[8]&&
                    !GameManager.instance.tempmovableBool[9]&&
                    !GameManager.instance.tempmovableBool[10]&&
                    !GameManager.instance.tempmovableBool[11]&&
                    !GameManager.instance.tempmovableBool[12]&&
                    !GameManager.instance.tempmovableBool[13]&&
                    !GameManager.instance.tempmovableBool[14]&&
                    !GameManager.instance.tempmovableBool[15]&&
                    !GameManager.instance.tempmovableBool[16]&&
                    !GameManager.instance.tempmovableBool[17]&&
                    !GameManager.instance.tempmovableBool[18]&&
                    !GameManager.instance.tempmovableBool[19]&&
                    !GameManager.instance.tempmovableBool[20]&&
                    !GameManager.instance.tempmovableBool[21])
                {
                    // Clearing all 22 flags first leaves slot 5 as the only true entry.
                    for(int i = 0; i < 22; i++)
                    {
                        GameManager.instance.tempmovableBool[i] = false;
                    }
                    GameManager.instance.tempmovableBool[5] = true;
                    GameManager.instance.EditMenu.SetActive(true);
                    GameManager.instance.editMenuLayerLabel.text = (GameManager.instance.tempmovableLY[5]).ToString();
                    GameManager.instance.activateobjectsUI2D[5].color = new Color(0, 1, 0.09f);
                    // Disables the exit layout's child collider and every slot collider except
                    // slot 5's, which limits what later raycasts can hit among these.
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
                    for(int i = 0; i < 22; i++)
                    {
                        GameManager.instance.activateobjectsBC[i].enabled = false;
                    }
                    GameManager.instance.activateobjectsBC[5].enabled = true;
                    GameManager.instance.activateobjectsCommon(false);
                    DragMoveObjects.instance.activateobjects5.enabled = true;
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
            //マウスの座標を取得
            Vector3 currentPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            //スクリーン座標をワールド座標に変換し、オブジェクトの位置を取得します
            Vector3 position = GameManager.instance.mycamera.ScreenToWorldPoint(currentPosition) + offset;

            if (target1 != null)
            {
                target1.transform.position = position;
                if (GameManager.instance.tempmovableBool[5])
                {
                    GameManager.instance.tempmovableX[5] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[5] = target1.transform.localPosition.y;
                }
            }
        }

        //移動制限設定
        if (GameManager.instance.tempmovableBool[5])
        {
            // The checks form one chain, so any crossed limit gives red: x 320 passes xMax 310,
            // and y -200 passes yMin -180. A position of (0, 0) stays green. These checks read
            // this component's own object, not target1.
            if (transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjectsUI2D[5].color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjectsUI2D[5].color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjectsUI2D[5].color = new Color(1, 0, 0);
            }
            else if (transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjectsUI2D[5].color = new Color(1, 0, 0);
            }
            else GameManager.instance.activateobjectsUI2D[5].color = new Color(0, 1, 0.09f);
        }
        // These release checks ignore flag 5 and run independently. A point past both an x and a y
        // limit, such as (320, 350), therefore calls EditMenuCloseClick twice.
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
