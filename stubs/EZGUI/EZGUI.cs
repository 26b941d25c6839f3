// Stand-in for EZ GUI, the sprite and touch-control kit the game's screens are built with: sprites, texts,
// buttons, toggles and scroll lists as components. It draws nothing; the player's taps come from the
// host's commands and reach the game the way EZ GUI hands them on (a control's method by name on its
// script, a list item's input delegates), unless UIManager blocks input.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public delegate void EZInputDelegate(ref POINTER_INFO ptr);

public struct POINTER_INFO
{
    public enum INPUT_EVENT { NO_CHANGE, PRESS, RELEASE, TAP, MOVE, DRAG }

    public INPUT_EVENT evt;
}

public interface IUIObject
{
    GameObject gameObject { get; }

    Transform transform { get; }
}

public interface IUIListObject : IUIObject
{
}

public class UVAnimation
{
    public string name;
    public int frameCount;
}

public class SpriteManager : Object
{
}

public class UIManager : MonoBehaviour
{
    public static UIManager instance;
    public bool blockInput;

    void Awake() { instance = this; }

    /// <summary>Whether a tap on a control of this object reaches the game.</summary>
    public static bool Accepts(GameObject control) { return control.active && !(instance && instance.blockInput); }
}

public class PackedSprite : MonoBehaviour
{
    /// <summary>The sprite's animations; the zombie parts have "States": the whole frame and the blown-off one.</summary>
    public UVAnimation[] animations = new UVAnimation[0];
    private int m_Anim = -1;
    private int m_Frame;
    private int m_DrawLayer;

    public bool managed { get { return false; } }

    public SpriteManager manager { get { return null; } }

    public string CurrentAnim { get { return m_Anim < 0 ? null : animations[m_Anim].name; } }

    public int CurrentFrame { get { return m_Frame; } }

    public int DrawLayer { get { return m_DrawLayer; } }

    public UVAnimation GetAnim(string name) { return System.Array.Find(animations, a => a.name == name); }

    public void PlayAnim(int index, int frame)
    {
        m_Anim = index;
        m_Frame = frame;
    }

    public void PauseAnim() { }

    public void SetDrawLayer(int layer) { m_DrawLayer = layer; }
}

public class SpriteText : MonoBehaviour
{
    private string m_Text = "";

    public string Text { get { return m_Text; } set { m_Text = value ?? ""; } }

    /// <summary>The text without its colour tags such as [#FF8888].</summary>
    public string PlainText { get { return Regex.Replace(m_Text, @"\[#[0-9A-Fa-f]{6,8}\]", ""); } }

    /// <summary>Lines are broken at line breaks only.</summary>
    public int GetDisplayLineCount() { return PlainText.Split('\n').Length; }

    /// <summary>The display line of a character of PlainText, with the first and last character of that line.</summary>
    public void GetDisplayLineCount(int charIndex, ref int line, ref int lineStart, ref int lineEnd)
    {
        string text = PlainText;
        line = 0;
        lineStart = 0;
        for (int i = 0; i < charIndex && i < text.Length; i++)
            if (text[i] == '\n') { line++; lineStart = i + 1; }
        int end = text.IndexOf('\n', lineStart);
        lineEnd = (end < 0 ? text.Length : end) - 1;
    }
}

public class UIActionBtn : MonoBehaviour, IUIObject
{
    public MonoBehaviour scriptWithMethodToInvoke;
    public string methodToInvoke = "";

    /// <summary>A tap: the method on the script, when both are set, the button is active and input is not blocked.</summary>
    public virtual void Tap()
    {
        if (scriptWithMethodToInvoke && UIManager.Accepts(gameObject)) Player.Call(scriptWithMethodToInvoke, methodToInvoke);
    }
}

public class UIStateToggleBtn : UIActionBtn
{
    private int m_State;

    public int StateNum { get { return m_State; } }

    public void SetToggleState(int s) { m_State = s; }

    public override void Tap()
    {
        if (!UIManager.Accepts(gameObject)) return;
        m_State = 1 - m_State;
        base.Tap();
    }
}

public class UIListItemContainer : MonoBehaviour, IUIListObject
{
    public object Data { get; set; }
    [System.NonSerialized] private EZInputDelegate m_Input;

    public void AddInputDelegate(EZInputDelegate del) { m_Input += del; }

    /// <summary>A pointer event on the item, handed to its input delegates.</summary>
    public void Input(POINTER_INFO.INPUT_EVENT evt)
    {
        POINTER_INFO ptr = new POINTER_INFO { evt = evt };
        if (m_Input != null && UIManager.Accepts(gameObject)) m_Input(ref ptr);
    }
}

public class UIScrollList : MonoBehaviour
{
    public MonoBehaviour scriptWithMethodToInvoke;
    public string methodToInvoke = "";
    [System.NonSerialized] private List<IUIListObject> m_Items = new List<IUIListObject>();

    public IUIListObject SelectedItem { get; private set; }

    public IUIListObject LastClickedControl { get; private set; }

    public float ScrollPosition { get; private set; }

    public int Count { get { return m_Items.Count; } }

    public IUIListObject GetItem(int index) { return m_Items[index]; }

    public IUIListObject AddItem(GameObject itemGO)
    {
        IUIListObject item = (IUIListObject)itemGO.GetComponent(typeof(UIListItemContainer));
        itemGO.transform.parent = transform;
        itemGO.transform.localPosition = Vector3.zero;
        m_Items.Add(item);
        return item;
    }

    public void ClearList(bool destroy)
    {
        if (destroy)
            foreach (IUIListObject item in m_Items) Object.Destroy(item.gameObject);
        m_Items.Clear();
        SelectedItem = LastClickedControl = null;
    }

    public void ScrollListTo(float pos) { ScrollPosition = pos; }

    /// <summary>A tap on an item: its delegates get a press and a tap, then the list's method is called.</summary>
    public void Tap(int index)
    {
        UIListItemContainer item = (UIListItemContainer)m_Items[index];
        if (!UIManager.Accepts(gameObject)) return;
        SelectedItem = LastClickedControl = item;
        item.Input(POINTER_INFO.INPUT_EVENT.PRESS);
        item.Input(POINTER_INFO.INPUT_EVENT.TAP);
        if (scriptWithMethodToInvoke) Player.Call(scriptWithMethodToInvoke, methodToInvoke);
    }
}
