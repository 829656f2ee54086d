/*
 * Lets the piece named movable11 be chosen and moved, using slot 10 of GameManager's parallel
 * arrays. Each left-button press raycasts through GameManager's camera. A hit on movable11, with
 * no other slot flagged, makes slot 10 the only selected slot, opens the edit menu and leaves only
 * slot 10's box collider enabled. A later press, made while flag 10 is set and the menu is
 * inactive, begins a drag: the hit object tracks the cursor and its local x and y are written to
 * slot 10 every frame. While slot 10 is selected, its panel shows green inside the bounds and red
 * outside them. A release outside the bounds calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove11 : MonoBehaviour
{
    /// <summary>
    /// Screen position of the grabbed object captured on the press. Its z is reused so every
    /// cursor-to-world conversion stays at that camera distance.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space distance from the cursor's world point to the object at press time. It is added
    /// each drag frame so the grab point stays under the cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// The object under the last press. It is reset to null on release, and the drag step skips
    /// moving while it is null.
    /// </summary>
    private GameObject target1;
    public bool isMouseDrag;

    /// <summary>
    /// Local-position limits for this object: x in -310..310, y in -180..340. Beyond them the panel
    /// is red and a release closes the menu.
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
        // Does the same release reset as Update, but only when the component is enabled on the
        // very frame the left button is released.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Raycasts from GameManager's camera through the cursor and returns the hit collider's game
    /// object, or null when the ray hits nothing.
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
            // Nothing below runs unless the ray hit something and the edit menu is closed, so
            // presses are ignored while a menu is open.
            if (target1 != null && GameManager.instance.EditMenu.activeSelf == false)
            {
                // Slot 10 must already be flagged. This check precedes the selection block, so the
                // press that sets the flag does not start dragging in that frame.
                if (GameManager.instance.tempmovableBool[10] == true) {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: an object at (0, 2, 5) with the cursor at (0, 1.5, 5) in world
                    // space gives an offset of (0, 0.5, 0), so the piece stays half a unit above
                    // the cursor.
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                
                // The name must equal movable11, and flags 0 to 9 and 11 to 21 must all be false,
                // which keeps selection to one piece at a time. Flag 10 is not checked.
                if (target1.name == "movable11" && GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[3] == false && GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[5] == false && GameManager.instance.tempmovableBool[6] == false && GameManager.instance.tempmovableBool[7] == false && GameManager.instance.tempmovableBool[8] == false && GameManager.instance.tempmovableBool[9] == false && GameManager.instance.tempmovableBool[0] == false && GameManager.instance.tempmovableBool[11] == false && GameManager.instance.tempmovableBool[12] == false && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false && GameManager.instance.tempmovableBool[16] == false && GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false && GameManager.instance.tempmovableBool[19] == false && GameManager.instance.tempmovableBool[20] == false && GameManager.instance.tempmovableBool[21] == false) {
                    
                    // 모두 false해주고 true로 해주기
                    for (int i = 0; i < 22; i++) {
                        // All 22 flags, indices 0 to 21, are cleared before slot 10 is set, so
                        // only one flag ends up true.
                        GameManager.instance.tempmovableBool[i] = false;
                    }
                    GameManager.instance.tempmovableBool[10] = true;
                    GameManager.instance.EditMenu.SetActive(true);

                    // Text 해결
                    GameManager.instance.editMenuLayerLabel.text = GameManager.instance.tempmovableLY[10].ToString();

                    // 패널 초록색
                    GameManager.instance.activateobjectsUI2D[10].color = new Color(0f, 1f, 0.09f); 

                    // 포지션 수정 방지
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                    // 게임 오브젝트 클릭 방지
                    for (int i = 0; i < 22; i++)
                    {
                         GameManager.instance.activateobjectsBC[i].enabled = false;
                    }
                    // Only slot 10's collider is switched back on after the loop disabled all 22,
                    // so only this piece can still be hit by the raycast.
                    GameManager.instance.activateobjectsBC[10].enabled = true;

                    // 배경 발생 방지
                    GameManager.instance.activateobjectsCommon(false);
                    // Applied after activateobjectsCommon(false), so this line sets the final
                    // state of activateobjects10.
                    DragMoveObjects.instance.activateobjects10.enabled = true;
                }
            }

        }
        // Placed after the press block, so a press and a release in the same frame never leave a
        // drag active.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        if (isMouseDrag)
        {
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            // Converting the cursor at the press-time depth and adding offset gives the piece's
            // new world position.
            Vector3 curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
            if(target1 != null) { 
                target1.transform.position = curPosition;
                if(GameManager.instance.tempmovableBool[10] == true)
                {
                    // Saves local coordinates, not world ones, and only while slot 10 holds the
                    // selection.
                    GameManager.instance.tempmovableX[10] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[10] = target1.transform.localPosition.y;
                }
            }
        }

        // 패널 빨간색
        if (GameManager.instance.tempmovableBool[10] == true)
        {
            // Uses this component's own local position. The first crossed bound sets red; for
            // example, local (0, 350) fails the y-high test.
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjectsUI2D[10].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjectsUI2D[10].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjectsUI2D[10].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjectsUI2D[10].color = new Color(1f, 0f, 0f);
            }
            else {
                // When all bounds are met, for example (-100, 0), the panel returns to the green
                // used on selection.
                GameManager.instance.activateobjectsUI2D[10].color = new Color(0f, 1f, 0.09f);
            }
        }

        // Each bound is tested separately on the release frame, without checking flag 10. A
        // position such as (320, -200) calls EditMenuCloseClick once for each bound crossed.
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
