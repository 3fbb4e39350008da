/*
 * Draws four distinct digits from 0 to 9 without replacement, shows them in the four cell texts,
 * then starts a coroutine that sends a web request and waits for it. genRnd fills a pool with
 * every value in the range and removes each drawn value by shifting the values after it left, so
 * no digit repeats.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class RandomNum : MonoBehaviour {
    public GameObject C1, C2, C3, C4;

    Text[] ctxt = new Text[4];
    /// <summary>
    /// genRnd writes takeOut values here, so takeOut must stay within these four slots and within
    /// the size of the range.
    /// </summary>
    int[] CNum = new int[4];
    public void genRnd(int min, int max, int takeOut)  //產生亂數
    {
        int All = max - min + 1;    //記錄有幾組可取值
        int temp = All;
        int[] NowNum = new int[All];    //所有的可能值陣列
        int res = 0, j = 0;

        // 先將所有的可能值有序放入陣列內

        for (res = 0; res < All; res++)
        {
            NowNum[res] = min + res;
        }

        //將有序的可能值陣列，再一次次的亂抽取出來
        for (res = 0; res < takeOut; res++)
        {
            // The integer overload of Random.Range excludes its upper bound, so the index always
            // falls among the temp values still in the pool.
            int nowSeed = Random.Range(0, temp);    //先取與目前長度相同的亂數
            Debug.Log(nowSeed.ToString() + " " + NowNum[nowSeed].ToString());
            //將亂數從陣列內取出值，並放入CNum陣列
            CNum[res] = NowNum[nowSeed];

            // For example, drawing index 3 from 0..9 yields 3 and leaves 0,1,2,4,...,9 as nine
            // live values.
            for (j = nowSeed; j < temp - 1; j++)     //把取出來的那格的右方索引都左移1位
            {
                NowNum[j] = NowNum[j + 1];
            }

            temp--;     //因為以抽出，所以長度要先減1
        }

    }
    // Use this for initialization
    void Start () {
        ctxt[0] = C1.gameObject.GetComponent<Text>();
        ctxt[1] = C2.gameObject.GetComponent<Text>();
        ctxt[2] = C3.gameObject.GetComponent<Text>();
        ctxt[3] = C4.gameObject.GetComponent<Text>();
        genRnd(0, 9, 4);
        int i = 0;
        for (i = 0; i < 4; i++)
        {
            ctxt[i].text = CNum[i].ToString();
        }
        StartCoroutine("turn");
    }
	
	// Update is called once per frame
	void Update () {
	
	}

	IEnumerator turn()
	{
                        WWW www = new WWW("http://guessgame.example/TestArea/GetToDB.aspx?GN=9999");
                        yield return www;
    }
}
