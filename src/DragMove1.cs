/*
 * Lets one numbered piece be picked and then dragged, using slot 0 of the parallel arrays on
 * GameManager. On a left-button press, Update raycasts through GameManager's camera. If the hit
 * object is named movable1 and no other slot flag is set, slot 0 becomes the only selected slot,
 * the edit menu opens and every other piece's box collider is switched off. A later press, made
 * while flag 0 is already set and the menu is inactive, starts a drag: each frame the hit object
 * moves with the cursor and its local x and y are written into slot 0. While slot 0 is selected,
 * its panel shows green inside the xMin–xMax / yMin–yMax box and red outside it. Releasing the
 * button outside that box calls EditMenuCloseClick.
 */
using UnityEngine;

public class DragMove1 : MonoBehaviour
{
    /// <summary>
    /// Screen-space position of the grabbed object at press time. Only its z (depth) is reused, so
    /// cursor points are turned back into world points at the same distance from the camera.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the point under the cursor at press time. Every drag
    /// frame adds it back, so the piece does not jump to centre on the cursor.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Object hit by the last press. It is cleared on release, and drag frames move nothing while
    /// it is null.
    /// </summary>
    private GameObject target1;
    public bool isMouseDrag;

    /// <summary>
    /// Allowed local-position box for this object: x from -310 to 310, y from -180 to 340. Outside
    /// it the panel turns red and a release closes the menu. The values can be changed in the
    /// Inspector.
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
        // Same release reset as in Update. It only takes effect if the component is enabled on the
        // exact frame the left button goes up.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }
    }

    /// <summary>
    /// Returns the object of the collider hit by a physics raycast from GameManager's camera
    /// through the cursor, or null when nothing is hit.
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
            // Both drag start and selection need a hit and a closed edit menu, so no press gets
            // past here while a menu is open.
            if (target1 != null && GameManager.instance.EditMenu.activeSelf == false)
            {
                // The drag check runs before selection, so the press that sets flag 0 below does
                // not start a drag in the same frame. A drag needs flag 0 to be set already by an
                // earlier press.
                if (GameManager.instance.tempmovableBool[0] == true) {
                    isMouseDrag = true;
                    screenPosition = GameManager.instance.mycamera.WorldToScreenPoint(target1.transform.position);
                    // Example: an object at world (2, 1, 5) and a cursor that maps to (1.5, 1, 5)
                    // at that depth give an offset of (0.5, 0, 0). This keeps the grab point fixed
                    // under the cursor.
                    offset = target1.transform.position - GameManager.instance.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
                
                // Selection needs the hit name to be exactly movable1 and flags 1 to 21 to be
                // false, so only one piece can be selected at a time. Flag 0 itself is not tested.
                if (target1.name == "movable1" && GameManager.instance.tempmovableBool[1] == false && GameManager.instance.tempmovableBool[2] == false && GameManager.instance.tempmovableBool[3] == false && GameManager.instance.tempmovableBool[4] == false && GameManager.instance.tempmovableBool[5] == false && GameManager.instance.tempmovableBool[6] == false && GameManager.instance.tempmovableBool[7] == false && GameManager.instance.tempmovableBool[8] == false && GameManager.instance.tempmovableBool[9] == false && GameManager.instance.tempmovableBool[10] == false && GameManager.instance.tempmovableBool[11] == false && GameManager.instance.tempmovableBool[12] == false && GameManager.instance.tempmovableBool[13] == false && GameManager.instance.tempmovableBool[14] == false && GameManager.instance.tempmovableBool[15] == false && GameManager.instance.tempmovableBool[16] == false && GameManager.instance.tempmovableBool[17] == false && GameManager.instance.tempmovableBool[18] == false && GameManager.instance.tempmovableBool[19] == false && GameManager.instance.tempmovableBool[20] == false && GameManager.instance.tempmovableBool[21] == false) {

                    // 모두 false해주고 true로 해주기
                    for (int i = 0; i < 22; i++) {
                        // Clears all 22 slots, indices 0 to 21, before marking slot 0, which
                        // leaves exactly one true flag.
                        GameManager.instance.tempmovableBool[i] = false;
                    }
                    GameManager.instance.tempmovableBool[0] = true;
                    GameManager.instance.EditMenu.SetActive(true);

                    // Text 해결
                    GameManager.instance.editMenuLayerLabel.text = GameManager.instance.tempmovableLY[0].ToString();

                    // 패널 초록색
                    GameManager.instance.activateobjectsUI2D[0].color = new Color(0f, 1f, 0.09f); 

                    // 포지션 수정 방지
                    GameManager.instance.ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

                    // 게임 오브젝트 클릭 방지
                    for (int i = 0; i < 22; i++)
                    {
                         GameManager.instance.activateobjectsBC[i].enabled = false;
                    }
                    // After the loop turns all 22 colliders off, only slot 0's collider comes
                    // back, so raycasts can still reach this piece but no other.
                    GameManager.instance.activateobjectsBC[0].enabled = true;

                    // 배경 발생 방지
                    GameManager.instance.activateobjectsCommon(false);
                    // Set after the activateobjectsCommon(false) call, so this line decides the
                    // final state of activateobjects0.
                    DragMoveObjects.instance.activateobjects0.enabled = true;
                }
            }

        }
        // Runs after the press block, so a press and a release in the same frame leave nothing
        // dragging.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            target1 = null;
        }

        if (isMouseDrag)
        {
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            // The cursor converted to world space at the press-time depth, plus offset, gives the
            // piece's new world position.
            Vector3 curPosition = GameManager.instance.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
            if(target1 != null) { 
                target1.transform.position = curPosition;
                if(GameManager.instance.tempmovableBool[0] == true)
                {
                    // Saves local, not world, coordinates, and only while slot 0 is the selected
                    // slot.
                    GameManager.instance.tempmovableX[0] = target1.transform.localPosition.x;
                    GameManager.instance.tempmovableY[0] = target1.transform.localPosition.y;
                }
            }
        }

        // 패널 빨간색
        if (GameManager.instance.tempmovableBool[0] == true)
        {
            // These checks read this component's own transform. The first bound crossed decides
            // the colour; for example, local (320, -200) turns red through the x test.
            if (this.transform.localPosition.x > xMax)
            {
                GameManager.instance.activateobjectsUI2D[0].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.x < xMin)
            {
                GameManager.instance.activateobjectsUI2D[0].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y > yMax)
            {
                GameManager.instance.activateobjectsUI2D[0].color = new Color(1f, 0f, 0f);
            }
            else if (this.transform.localPosition.y < yMin)
            {
                GameManager.instance.activateobjectsUI2D[0].color = new Color(1f, 0f, 0f);
            }
            else {
                // Inside all four bounds, for example (0, 0), the panel returns to the green set
                // at selection.
                GameManager.instance.activateobjectsUI2D[0].color = new Color(0f, 1f, 0.09f);
            }
        }

        // Each bound is checked on its own on the release frame, and this check does not look at
        // flag 0. A position such as (320, 350) calls EditMenuCloseClick once for each bound it
        // crosses.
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
