/*
 * Sets the four cell Text components to the fixed digits 4, 3, 2, 1 when the scene starts.
 */
using UnityEngine;
using UnityEngine.UI;

public class GuessNum : MonoBehaviour {

    // Use this for initialization
    public GameObject C1,C2,C3,C4;
    Text ctxt1, ctxt2, ctxt3, ctxt4;

    void Start () {
        ctxt1 = C1.gameObject.GetComponent<Text>();
        ctxt2 = C2.gameObject.GetComponent<Text>();
        ctxt3 = C3.gameObject.GetComponent<Text>();
        ctxt4 = C4.gameObject.GetComponent<Text>();

        // C1 through C4 receive 4, 3, 2, 1 in that order.
        ctxt1.text = "4";
        ctxt2.text = "3";
        ctxt3.text = "2";
        ctxt4.text = "1";
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
