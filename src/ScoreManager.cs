/*
 * Holds the player's survival and moral scores, shows them each frame, and ends the game through
 * GameVisualManager once survival reaches zero.
 */
using UnityEngine;
using TMPro;
public class ScoreManager : MonoBehaviour
{
    public TextMeshProUGUI Survive_Text, Moral_Text;
    public int Survive_Value, Moral_Value;//生存值、道德值
    [SerializeField] private GameObject GameVisualManager; // 讓GameVisualManager在Inspector面版中可視   
    private void Start()
    {
      
        // ya starts with 5 survival and yo with 3; any other type keeps the value set in the
        // Inspector.
        if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.ya)
        {
            Survive_Value = 5;
        }
        else if(Gamemanager.Instance.GetPlayerType() ==  Gamemanager.PlayerType.yo)
        {   
            Survive_Value = 3;
        }
    }
    private void Update()
    {
        Survive_Text.text = "生存指數 :" + Survive_Value;
        Moral_Text.text = "道德指數 :" + Moral_Value;
        if (Survive_Value < 0)
        {
            Survive_Value = 0;
        }
        // Nothing here raises survival again, so while it stays 0 the end RPCs are sent every
        // frame.
        if (Survive_Value == 0 )
        {
            GameVisualManager.GetComponent<GameVisualManager>().Gaming = false;
            GameVisualManager.GetComponent<GameVisualManager>().Client = false;
            GameVisualManager.GetComponent<GameVisualManager>().TheEndRpc();
            GameVisualManager.GetComponent<GameVisualManager>().CloseGameRpc();
        }
        GameVisualManager.GetComponent<GameVisualManager>().CheckRpc();
    }
}
