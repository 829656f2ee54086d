/*
 * Holds a static reference to the one DragMoveObjects in the scene and one inspector-assigned
 * field per drag script. Each activateobjectsN field holds DragMove(N+1), which the drag scripts
 * enable when their slot is selected.
 */
using UnityEngine;

public class DragMoveObjects : MonoBehaviour
{

    public static DragMoveObjects instance;

    public DragMove1 activateobjects0;
    public DragMove2 activateobjects1;
    public DragMove3 activateobjects2;
    public DragMove4 activateobjects3;
    public DragMove5 activateobjects4;
    public DragMove6 activateobjects5;
    public DragMove7 activateobjects6;
    public DragMove8 activateobjects7;
    public DragMove9 activateobjects8;
    public DragMove10 activateobjects9;
    public DragMove11 activateobjects10;
    public DragMove12 activateobjects11;
    public DragMove13 activateobjects12;
    public DragMove14 activateobjects13;
    public DragMove15 activateobjects14;
    public DragMove16 activateobjects15;
    public DragMove17 activateobjects16;
    public DragMove18 activateobjects17;
    public DragMove19 activateobjects18;
    public DragMove20 activateobjects19;
    public DragMove21 activateobjects20;
    public DragMove22 activateobjects21;


    /// <summary>
    /// instance is null until this Awake runs. If several copies exist, the last one to wake is
    /// kept.
    /// </summary>
    private void Awake()
    {
        instance = this;
    }

}
