/*
 * Lets the piece named movable12 be selected and dragged, using slot 11 of GameManager's parallel
 * arrays. A left-button press is raycast through GameManager's camera. If it hits movable12 and
 * every other slot flag is false, slot 11 becomes the only selected slot, the edit menu opens and
 * every box collider except slot 11's is turned off. A later press, with flag 11 already set and
 * the menu inactive, starts a drag: the hit object follows the cursor and its local x and y are
 * stored in slot 11 each frame. While slot 11 is selected, the panel is green inside the bounds
 * and red outside them. Releasing the button outside the bounds calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove12 : MonoBehaviour
{
    /// <summary>
    /// Screen position of the grabbed object at press time. Only z is used later, to convert cursor
    /// positions back to world space at the object's depth.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// Gap from the cursor's world point to the object, taken on the press. It is re-added every
    /// drag frame so the piece keeps its position relative to the cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// The object hit by the last press. It is cleared on release, and drag frames move nothing
    /// while it is null.
    /// </summary>
    private GameObject target1;
    public bool isMouseDrag;

    /// <summary>
    /// Allowed box for this object's local position: x -310..310 and y -180..340. Leaving it turns
    /// the panel red, and a release there closes the menu.
    /// </summary>
    public float xMax = 310f;
    public float xMin = -310f;
    public float yMax = 340f;
    public float yMin = -180f;
   
    void Start()
    {
    }

    void OnEnable()
    {
        // Repeats Update's release reset. It only applies if the component is enabled on the frame
        // the left button goes up.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Gives the game object of the collider hit by a physics ray from GameManager's camera through
    /// the cursor, or null if nothing is hit.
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
        //유니티 마우스 이동 조절하는 법 + 마우스 시작 위치에서 +-된 좌표계 찾기.
        if (Input.GetMouseButtonDown(0))
        {
            target1 = ReturnClickedObject(out RaycastHit hit);
            // Requires a hit and an inactive edit menu, so neither dragging nor selecting can
            // begin while a menu is open.
            if (target1 != null && GameManager.instance.EditMenu.activeSelf == false)
            {
                // Flag 11 must be true from an earlier press. Because this runs before selection,
                // the selecting press itself starts no drag.
                if (GameManager.instance.tempmovableBool[11] == true) {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: an object at (-1, -1, 5) with the cursor mapping to (-1.5, -1, 5)
                    // gives an offset of (0.5, 0, 0), so the piece stays half a unit right of the
                    // cursor.
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                
                // Selects only if the name is exactly movable12 and flags 0 to 10 and 12 to 21 are
                // all false, so a single piece holds the selection. Flag 11 is not tested.
                if (target1.name == "movable12" && GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[3] == false && GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[5] == false && GameManager.instance.tempmovableBool[6] == false && GameManager.instance.tempmovableBool[7] == false && GameManager.instance.tempmovableBool[8] == false && GameManager.instance.tempmovableBool[9] == false && GameManager.instance.tempmovableBool[10] == false && GameManager.instance.tempmovableBool[0] == false && GameManager.instance.tempmovableBool[12] == false && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false && GameManager.instance.tempmovableBool[16] == false && GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false && GameManager.instance.tempmovableBool[19] == false && GameManager.instance.tempmovableBool[20] == false && GameManager.instance.tempmovableBool[21] == false) {
                    
                    // 모두 false해주고 true로 해주기
                    for (int i = 0; i < 22; i++) {
                        // Clears indices 0 through 21 before slot 11 is set, so exactly one flag
                        // stays true.
                        GameManager.instance.tempmovableBool[i] = false;
                    }
                    GameManager.instance.tempmovableBool[11] = true;
                    GameManager.instance.EditMenu.SetActive(true);

                    // Text 해결
                    GameManager.instance.editMenuLayerLabel.text = GameManager.instance.tempmovableLY[11].ToString();

                    // 패널 초록색
                    GameManager.instance.activateobjectsUI2D[11].color = new Color(0f, 1f, 0.09f); 

                    // 포지션 수정 방지
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                    // 게임 오브젝트 클릭 방지
                    for (int i = 0; i < 22; i++)
                    {
                         GameManager.instance.activateobjectsBC[i].enabled = false;
                    }
                    // After all 22 colliders are disabled, only slot 11's is turned back on, so
                    // raycasts reach this piece alone.
                    GameManager.instance.activateobjectsBC[11].enabled = true;

                    // 배경 발생 방지
                    GameManager.instance.activateobjectsCommon(false);
                    // Comes after activateobjectsCommon(false), so this line fixes the final state
                    // of activateobjects11.
                    DragMoveObjects.instance.activateobjects11.enabled = true;
                }
            }

        }
        // Evaluated after the press block, so a press and release within one frame end with no
        // drag.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        if (isMouseDrag)
        {
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            // The cursor's world point at the press-time depth, plus offset, gives the new world
            // position.
            Vector3 curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
            if(target1 != null) { 
                target1.transform.position = curPosition;
                if(GameManager.instance.tempmovableBool[11] == true)
                {
                    // Stores local rather than world coordinates, and only while slot 11 is the
                    // one selected.
                    GameManager.instance.tempmovableX[11] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[11] = target1.transform.localPosition.y;
                }
            }
        }

        // 패널 빨간색
        if (GameManager.instance.tempmovableBool[11] == true)
        {
            // Reads this component's own local position. The first bound that fails paints red;
            // for example, local (0, -190) fails the y-low test.
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjectsUI2D[11].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjectsUI2D[11].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjectsUI2D[11].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjectsUI2D[11].color = new Color(1f, 0f, 0f);
            }
            else {
                // Inside every bound, for example (300, 300), the panel goes back to the selection
                // green.
                GameManager.instance.activateobjectsUI2D[11].color = new Color(0f, 1f, 0.09f);
            }
        }

        // Bounds are checked one by one on the release frame, without regard to flag 11. A
        // position such as (-320, 350) calls EditMenuCloseClick once for each bound crossed.
        if (this.transform.localPosition.x > xMax  && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (this.transform.localPosition.x < xMin  && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (this.transform.localPosition.y > yMax && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
        if (this.transform.localPosition.y < yMin && Input.GetMouseButtonUp(0))
        {
            GameManager.instance.EditMenuCloseClick();
        }
    }
}
