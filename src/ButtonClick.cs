/*
 * Caches the Text components of the four cell objects when the scene starts and writes the fixed
 * digits 4, 3, 2, 1 into them.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonClick : MonoBehaviour {
    public GameObject C1, C2, C3, C4, Msg;
    Text ctxt1, ctxt2, ctxt3, ctxt4, msg;
    public Text utxt1, utxt2, utxt3, utxt4;
    // Use this for initialization
    void Start () {
        // Unity's GetComponent returns null when a cell object has no Text, which would make the
        // text assignments below throw.
        ctxt1 = C1.gameObject.GetComponent<Text>();
        ctxt2 = C2.gameObject.GetComponent<Text>();
        ctxt3 = C3.gameObject.GetComponent<Text>();
        ctxt4 = C4.gameObject.GetComponent<Text>();

        ctxt1.text = "4";
        ctxt2.text = "3";
        ctxt3.text = "2";
        ctxt4.text = "1";
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
