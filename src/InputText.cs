/*
 * Sets the cells to 4, 3, 2, 1 at start, then shows the four entry texts joined together in the
 * Msg text on every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class InputText : MonoBehaviour
{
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
        ctxt1.text = "4";
        ctxt2.text = "3";
        ctxt3.text = "2";
        ctxt4.text = "1";
    }

    // Update is called once per frame
    void Update()
    {
        // The entries are joined with no separator, so entries 1, 2, 3, 4 show as 1234, and an
        // empty entry just shortens the string.
        msg.text = utxt1.text + utxt2.text + utxt3.text + utxt4.text;
    }
}
