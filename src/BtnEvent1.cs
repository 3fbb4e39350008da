using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Compares four entered digits with four hidden digits and shows the score as "mAnB" in the Msg
/// text.
/// </summary>
public class BtnEvent1 : MonoBehaviour
{
    public Button PressButton;
    TextAlignment PressText;

    public GameObject C1, C2, C3, C4, Msg;
    Text ctxt1, ctxt2, ctxt3, ctxt4, msg;
    public Text utxt1, utxt2, utxt3, utxt4;
    void Start()
    {
        ctxt1 = C1.gameObject.GetComponent<Text>();
        ctxt2 = C2.gameObject.GetComponent<Text>();
        ctxt3 = C3.gameObject.GetComponent<Text>();
        ctxt4 = C4.gameObject.GetComponent<Text>();
        msg = Msg.gameObject.GetComponent<Text>();
        // Hidden digits are fixed at 4, 3, 2, 1 here rather than drawn at random.
        ctxt1.text = "4";
        ctxt2.text = "3";
        ctxt3.text = "2";
        ctxt4.text = "1";
    }

    // Update is called once per frame
    void Update()
    {
       
    }
    //按鈕互動事件Event
    public void ClickTest()
    {
        int m = 0, n = 0;
        Debug.Log("ClickTest");
        // Each hidden digit counts once: toward A when the entry in its place matches it, else
        // toward B when another entry does, so a guess of 4444 against 4321 scores 1A0B.
        if (utxt1.text == ctxt1.text) m++;
        else if (utxt2.text == ctxt1.text) n++;
        else if (utxt3.text == ctxt1.text) n++;
        else if (utxt4.text == ctxt1.text) n++;

        if (utxt2.text == ctxt2.text) m++;
        else if (utxt1.text == ctxt2.text) n++;
        else if (utxt3.text == ctxt2.text) n++;
        else if (utxt4.text == ctxt2.text) n++;

        if (utxt3.text == ctxt3.text) m++;
        else if (utxt1.text == ctxt3.text) n++;
        else if (utxt2.text == ctxt3.text) n++;
        else if (utxt4.text == ctxt3.text) n++;

        if (utxt4.text == ctxt4.text) m++;
        else if (utxt1.text == ctxt4.text) n++;
        else if (utxt2.text == ctxt4.text) n++;
        else if (utxt3.text == ctxt4.text) n++;

        // A plus B never exceeds 4; empty entries match nothing unless a hidden text is also
        // empty.
        msg.text = m.ToString() + "A" + n.ToString() + "B";
    }
}
