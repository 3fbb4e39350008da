using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Asks a web page for data and shows the first comma-separated field in ctxt1.
/// </summary>
public class UITextChange : MonoBehaviour
{
    public GameObject C1, C2, C3, C4;
    Text ctxt1, ctxt2, ctxt3, ctxt4;
    // Use this for initialization
    void Start()
    {
        ctxt1 = C1.gameObject.GetComponent<Text>();
        ctxt2 = C2.gameObject.GetComponent<Text>();
        ctxt3 = C3.gameObject.GetComponent<Text>();
        ctxt4 = C4.gameObject.GetComponent<Text>();
        StartCoroutine("turn");
    }

    // Update is called once per frame
    void Update()
    {
    }
    
    IEnumerator turn()
    {
        WWW www = new WWW("http://guessgame.example/TestArea/ResponseData.aspx?GNID=30");
        yield return www;
        if (!string.IsNullOrEmpty(www.error))
        {
            // On failure ctxt1 shows the error text.
            ctxt1.text = "錯誤,無法連線至網路!";
        }
        else
        {
            //從www.text取回Server Eco 的文字物件
            string[] words = www.text.Split(',');   //取回來的資料用逗號隔開來
            // Split always returns at least one element, so words[0] exists even for an empty
            // reply.
            ctxt1.text = words[0];                  //把words陣列中取出第一個文字物件放入ctxt1的字面上
        }
    }
}
