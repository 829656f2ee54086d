/*
 * Lets the piece named movable10 be selected and dragged, using slot 9 of the parallel arrays on
 * GameManager. A left-button press raycasts from GameManager's camera through the cursor. If the
 * hit object is movable10 and every other slot flag is false, slot 9 becomes the only selected
 * slot, the edit menu opens, and only slot 9's box collider stays enabled. A later press, with
 * flag 9 set and the menu inactive, starts a drag: the hit object follows the cursor each frame
 * and its local x and y are stored in slot 9. While slot 9 is selected, its panel is green inside
 * the bounds box and red outside it. Releasing the button outside the box calls
 * EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove10 : MonoBehaviour
{
    /// <summary>
    /// Depth of the grabbed object on screen, taken at press time. Its z keeps later
    /// cursor-to-world conversions at the object's distance from the camera.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// Difference between the object's world position and the cursor's world point at press time.
    /// Adding it each drag frame keeps the piece from snapping its centre to the cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// The object hit by the last press. Release sets it to null, and the drag step does nothing
    /// while it is null.
    /// </summary>
    private GameObject target1;
    public bool isMouseDrag;

    /// <summary>
    /// Bounds on this object's local position: x must stay within -310..310 and y within -180..340.
    /// Crossing any of them paints the panel red, and a release there closes the menu.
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
        // Mirrors the release reset in Update. It only has effect if the component becomes enabled
        // on the same frame the left button is released.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Casts a physics ray from GameManager's camera through the cursor and returns the hit
    /// collider's object, or null if the ray hits nothing.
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
            // A hit and an inactive edit menu are needed for both dragging and selecting, so
            // presses are ignored here while any menu is open.
            if (target1 != null && GameManager.instance.EditMenu.activeSelf == false)
            {
                // Slot 9's flag must already be true from an earlier press. Because this check
                // comes before the selection block, the selecting press does not also start a
                // drag.
                if (GameManager.instance.tempmovableBool[9] == true) {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: an object at (4, 0, 5) with the cursor mapping to (3, 0, 5) gives
                    // an offset of (1, 0, 0), so the piece stays one unit right of the cursor
                    // while dragged.
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                
                // The name must be exactly movable10, and flags 0 to 8 and 10 to 21 must all be
                // false, so a second piece cannot be selected while one is. Flag 9 is left
                // untested.
                if (target1.name == "movable10" && GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[3] == false && GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[5] == false && GameManager.instance.tempmovableBool[6] == false && GameManager.instance.tempmovableBool[7] == false && GameManager.instance.tempmovableBool[8] == false && GameManager.instance.tempmovableBool[0] == false && GameManager.instance.tempmovableBool[10] == false && GameManager.instance.tempmovableBool[11] == false && GameManager.instance.tempmovableBool[12] == false && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false && GameManager.instance.tempmovableBool[16] == false && GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false && GameManager.instance.tempmovableBool[19] == false && GameManager.instance.tempmovableBool[20] == false && GameManager.instance.tempmovableBool[21] == false) {
                    
                    // 모두 false해주고 true로 해주기
                    for (int i = 0; i < 22; i++) {
                        // Resets every flag from 0 to 21 first, so after slot 9 is set there is a
                        // single true flag.
                        GameManager.instance.tempmovableBool[i] = false;
                    }
                    GameManager.instance.tempmovableBool[9] = true;
                    GameManager.instance.EditMenu.SetActive(true);

                    // Text 해결
                    GameManager.instance.editMenuLayerLabel.text = GameManager.instance.tempmovableLY[9].ToString();

                    // 패널 초록색
                    GameManager.instance.activateobjectsUI2D[9].color = new Color(0f, 1f, 0.09f); 

                    // 포지션 수정 방지
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                    // 게임 오브젝트 클릭 방지
                    for (int i = 0; i < 22; i++)
                    {
                         GameManager.instance.activateobjectsBC[i].enabled = false;
                    }
                    // The loop turned off all 22 colliders, and this restores only slot 9's, so
                    // later raycasts can hit this piece and no other.
                    GameManager.instance.activateobjectsBC[9].enabled = true;

                    // 배경 발생 방지
                    GameManager.instance.activateobjectsCommon(false);
                    // Runs after the activateobjectsCommon(false) call, so this assignment is what
                    // activateobjects9 is left with.
                    DragMoveObjects.instance.activateobjects9.enabled = true;
                }
            }

        }
        // Checked after the press block, so pressing and releasing within one frame leaves no drag
        // running.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        if (isMouseDrag)
        {
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            // The world point of the cursor at the press-time depth, plus offset, becomes the
            // piece's new world position.
            Vector3 curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
            if(target1 != null) { 
                target1.transform.position = curPosition;
                if(GameManager.instance.tempmovableBool[9] == true)
                {
                    // Records the local coordinates, not the world ones, and only while slot 9 is
                    // the selected slot.
                    GameManager.instance.tempmovableX[9] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[9] = target1.transform.localPosition.y;
                }
            }
        }

        // 패널 빨간색
        if (GameManager.instance.tempmovableBool[9] == true)
        {
            // Reads this component's own transform. The checks run in order x-high, x-low, y-high,
            // y-low, and the first one crossed turns the panel red; for example, local (-320, 0)
            // fails the x-low check.
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjectsUI2D[9].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjectsUI2D[9].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjectsUI2D[9].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjectsUI2D[9].color = new Color(1f, 0f, 0f);
            }
            else {
                // Within all four bounds, for example (100, 200), the panel goes back to the
                // selection green.
                GameManager.instance.activateobjectsUI2D[9].color = new Color(0f, 1f, 0.09f);
            }
        }

        // Each bound gets its own release check, independent of flag 9. A position outside two
        // bounds, such as (-320, -200), calls EditMenuCloseClick once for each.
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
