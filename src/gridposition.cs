/*
 * Handles clicks on a grid cell while GameVisualManager reports a running game. Cells in row 0
 * with x below 26 count as choice clicks, until the z counts of the GO cells reach 2. Each counted
 * click adds one to its own z and draws 0 to 2 into a static array. On the second counted click,
 * the two draws pick one of two labels, and the choice panel gives way to the game panel. Every
 * click during a game also goes to Gamemanager.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;

public class gridposition : MonoBehaviour
{
    [SerializeField]private int x;
    [SerializeField]private int y;
    [SerializeField]private GameObject GameVisualManager;
    [SerializeField]private GameObject[] Canva = new GameObject[2];
    public TextMeshProUGUI text;
    public GameObject Choose;
    public GameObject Game;
    public int z;
    

    /// <summary>
    /// Static, so draws from clicks on different cells meet in one array.
    /// </summary>
    static int[] draws = new int[3];
    public GameObject[] GO = new GameObject[3];
    public void Start()
    {


    }
    private void OnMouseDown()
    {
        if (GameVisualManager.GetComponent<GameVisualManager>().Gaming == true)
        {
            if (x < 26&&y==0 && (GO[0].GetComponent<gridposition>().z + GO[1].GetComponent<gridposition>().z + GO[2].GetComponent<gridposition>().z) + GO[3].GetComponent<gridposition>().z<2)
            {
                z += 1;

                draws[0] = Random.Range(0, 3);

                if ((GO[0].GetComponent<gridposition>().z + GO[1].GetComponent<gridposition>().z + GO[2].GetComponent<gridposition>().z ) + GO[3].GetComponent<gridposition>().z == 1)
                {
                    // After the first counted click, that draw is kept in draws[1] so the second
                    // click can combine it with a fresh draws[0].
                    draws[1] = draws[0];
                }
                if ((GO[0].GetComponent<gridposition>().z + GO[1].GetComponent<gridposition>().z + GO[2].GetComponent<gridposition>().z) + GO[3].GetComponent<gridposition>().z == 2)
                {


                    // Each draw is 0 to 2, so only the pairs 0+0, 0+1 and 1+0 fall below 2, which
                    // is 3 of the 9 pairs; for example, draws of 1 and 0 give the first label.
                    if ((draws[0] + draws[1]) < 2)
                    {
                        text.text = "猶太人";
                    }
                    else
                    {
                        text.text = "雅利安人";
                    }
                    Choose.SetActive(false);
                    Game.SetActive(true);
                }

            }
            Debug.Log("click! " + x.ToString() + "," + y.ToString()+ "," + draws[0].ToString());
            // Runs for every click while Gaming is true, counted or not.
            Gamemanager.Instance.ClickOnGridPosition(x, y);
        }      
    }
}
