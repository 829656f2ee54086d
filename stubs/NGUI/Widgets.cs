/*
 * Stand-in for the NGUI plug-in (not NGUI): widgets keep their colour, alpha and depth, a label its
 * text, a sprite its sprite name; a panel keeps its clip offset; tweens and the sprite animation
 * keep their values and play flag. Nothing is drawn.
 */
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color { get; set; } = new Color(1, 1, 1);
    public float alpha { get; set; } = 1;
    public int depth { get; set; }
}

public class UILabel : UIWidget
{
    public string text { get; set; } = "";
}

public class UISprite : UIWidget
{
    public string spriteName { get; set; } = "";
}

public class UI2DSprite : UIWidget
{
}

public class UI2DSpriteAnimation : MonoBehaviour
{
    public bool isPlaying { get; private set; }

    public void Play()
    {
        isPlaying = true;
    }

    public void ResetToBeginning()
    {
    }
}

public class UIPanel : MonoBehaviour
{
    public Vector2 clipOffset { get; set; }
}

public class UICenterOnChild : MonoBehaviour
{
}

public class UITweener : MonoBehaviour
{
    public float delay;
    public float duration = 1;
}

public class TweenScale : UITweener
{
    public Vector3 from, to;
}

public class TweenAlpha : UITweener
{
    public float from, to;
}

public class DoNotObfuscateNGUIAttribute : System.Attribute
{
}
