/*
 * Applies the effect of one drawn card to two running totals, survival and morality, and lets the
 * panel be dismissed. Yes() and No() read the local player's type from Gamemanager, take that
 * player's card number (RandomNumber_Ya or RandomNumber_Yo) from the GameVisualManager on Score,
 * and pass it to one of four per-type, per-answer tables. Each table entry writes its deltas into
 * Survive_Value and Moral_Value, adds them to the ScoreManager on Value, and for some cards also
 * calls PlusScoreRpc or MinusScoreRpc. For a yo player, Update also applies cards 30 to 34 by
 * itself through ChanceCard, with no answer needed. Any handled card sets Back to 1, so at most
 * one card is scored per panel, and the destroy button forwards to Gamemanager.DestroyObjectRpc
 * once check is true.
 */
using UnityEngine;
using Unity.Netcode;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Derives from NetworkBehaviour, so it can be spawned over the network and must call
/// base.OnDestroy. Every method here reaches the Gamemanager.Instance singleton, and all but Awake
/// call Gamemanager.GetPlayerType, so Gamemanager.Instance must be set before Start and the first
/// Update run, or they throw a NullReferenceException.
/// </summary>
public class CanvaManager : NetworkBehaviour
{
    /// <summary>
    /// Must be assigned in the inspector, because Awake dereferences it with no null check and
    /// would throw before the listener is added.
    /// </summary>
    [SerializeField] private Button DestroyButton;
    /// <summary>
    /// Holds only the delta of the card just scored, not a total; the running total is
    /// ScoreManager.Survive_Value on Value. Each branch overwrites it and then adds it, so with a
    /// total of 4 and a delta of -2, the total becomes 2.
    /// </summary>
    public int Survive_Value = 0;
    /// <summary>
    /// Same role as Survive_Value, for morality. Branches that change only survival never write
    /// this field, so it keeps its earlier value, and that value is not added to ScoreManager for
    /// that card.
    /// </summary>
    public int Moral_Value = 0;
    /// <summary>
    /// Scoring gate: Yes, No and Update act only while Back is not 1, and every handled card sets
    /// it to 1. Because a card number with no matching branch leaves it unchanged, the panel stays
    /// open to another press in that case.
    /// </summary>
    public int Back = 0;
    public GameObject YesButton;
    public GameObject NoButton;
    /// <summary>
    /// Object expected to carry a ScoreManager; every table branch looks it up with GetComponent
    /// and adds to its Survive_Value and Moral_Value fields directly, with no RPC involved here.
    /// </summary>
    public GameObject Value;
    /// <summary>
    /// Object expected to carry a GameVisualManager, read for check, RandomNumber_Ya and
    /// RandomNumber_Yo and used for PlusScoreRpc and MinusScoreRpc. A missing component would make
    /// GetComponent return null and the next member access throw.
    /// </summary>
    public GameObject Score;
    public Image image;
    public TextMeshProUGUI text;


    /// <summary>
    /// Registers the click handler in Awake, so it is in place before any Start or Update runs on
    /// this panel.
    /// </summary>
    private void Awake() 
    {
        DestroyButton.onClick.AddListener(() => 
        {
            // check is read when the button is clicked, not when the listener is added, so the
            // same listener becomes active as soon as GameVisualManager sets check. The same flag
            // also gates Yes() and No().
            if (Score.GetComponent<GameVisualManager>().check)
                Gamemanager.Instance.DestroyObjectRpc();
        });
    }
    public void Start() 
    {
        // Subscribes to the Gamemanager event for this panel's lifetime. OnDestroy removes the
        // same delegate, so the longer-lived manager keeps no reference to a destroyed panel.
        Gamemanager.Instance.OnClickOnCanvaButton += Gamemanager_OnCanvaButton;
    }
    public override void OnDestroy()
    {
        // The panel is destroyed at the end of each turn; the manager lives on.
        Gamemanager.Instance.OnClickOnCanvaButton -= Gamemanager_OnCanvaButton;
        // Runs after the unsubscription so NetworkBehaviour still does its own teardown; leaving
        // out this call would skip it.
        base.OnDestroy();
    }
    private void Gamemanager_OnCanvaButton(object sender,System.EventArgs e)
    {

    }
    /// <summary>
    /// Polls every frame instead of waiting for a button, so a yo player's chance card is scored as
    /// soon as the panel exists, even before check is true.
    /// </summary>
    private void Update()
    {
        // Only yo players take this path. ChanceCard does nothing for numbers below 30, so for
        // those cards this call repeats harmlessly each frame. For 30 to 34 it scores once and
        // sets Back to 1, which stops both this call and any later Yes or No.
        if(Back !=1 && Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.yo)
            ChanceCard(Score.GetComponent<GameVisualManager>().RandomNumber_Yo);
    }
    /// <summary>
    /// Answer handler for "yes". Scoring happens only when GameVisualManager.check is true and this
    /// panel has not scored yet.
    /// </summary>
    public void Yes()
    {
        // Both conditions are needed. Without check a card could be scored too early, and without
        // Back a second press would add the same deltas again. For example, a total of 3 with card
        // delta +1 would become 5 instead of 4.
        if(Score.GetComponent<GameVisualManager>().check  && Back!=1)
        {
            // The player type selects both the card number field and the table. A ya player with
            // RandomNumber_Ya 7 goes to YesScore_Ya(7), and a yo player with RandomNumber_Yo 7
            // goes to YesScore_Yo(7). Any other player type leaves the panel unscored.
            if(Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.ya)
                YesScore_Ya(Score.GetComponent<GameVisualManager>().RandomNumber_Ya);
            else if(Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.yo)
                YesScore_Yo(Score.GetComponent<GameVisualManager>().RandomNumber_Yo);
        }
    }
    /// <summary>
    /// Answer handler for "no", with the same gate and dispatch as Yes(); it differs only in
    /// calling the NoScore tables.
    /// </summary>
    public void No()
    {
        // Same guard as in Yes(), so the Yes and No answers share one Back flag: whichever is
        // answered first is the only one applied.
        if(Score.GetComponent<GameVisualManager>().check  && Back!=1)
        {
            if(Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.ya)
                NoScore_Ya(Score.GetComponent<GameVisualManager>().RandomNumber_Ya);
            else if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.yo)
                NoScore_Yo(Score.GetComponent<GameVisualManager>().RandomNumber_Yo);
        }
    }
    /// <summary>
    /// Yes table for ya players, covering card numbers 0 to 34. Each branch sets the deltas, adds
    /// them to ScoreManager and sets Back to 1; numbers outside 0 to 34 match no branch and change
    /// nothing, not even Back.
    /// </summary>
    public void YesScore_Ya(int RandomNumber)
    {
        // Card 0, traced: Survive_Value = -2 and Moral_Value = 2, so ScoreManager totals of
        // Survive 5 and Moral 3 become 3 and 5. PlusScoreRpc is then called and the panel is
        // locked.
        if(RandomNumber == 0)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            // In all four tables, PlusScoreRpc is called only on cards whose survival delta is -2
            // or -3, and MinusScoreRpc only on cards whose delta is +2 or +3. The reverse does not
            // hold: cards 20, 26, 29 and 33 here also have -2 and call neither.
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            // Set after the score updates and the RPC, so the whole card effect has been applied
            // before Yes, No and Update see the lock.
            Back=1;
            return;      
        }  
        else if (RandomNumber == 1)
        {
            // Cards 1, 2 and 3 share the same effect, +1 survival and -1 morality, with no RPC. A
            // Survive total of 0 and Moral total of 0 become 1 and -1.
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 2)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 3)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 4)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 5)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 6)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 7)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            // Card 7 is the reverse of card 0 on this table: +2 survival and -2 morality, paired
            // with MinusScoreRpc instead of PlusScoreRpc.
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 8)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 9)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 10)
        {
            Survive_Value = 1;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 11)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 12)
        {
            // Card 12 changes morality only (+1). Survive_Value is not written, so it keeps its
            // earlier value, but ScoreManager's survival total is untouched.
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 13)
        {
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 14)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 15)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 16)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 17)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 18)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 19)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 20)
        {
            // Card 20 changes survival only (-2), with no RPC even though the delta is -2.
            // Moral_Value keeps its earlier value and is not added.
            Survive_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 21)
        {
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 22)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 23)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 24)
        {
            // From card 24, several entries use an uneven pair, -2 survival and +1 morality. A
            // Survive total of 6 and Moral total of 2 become 4 and 3, and PlusScoreRpc is called.
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 25)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 26)
        {
            Survive_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 27)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 28)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 29)
        {
            // Card 29 has the same deltas as cards 28 and 30 (-2 and +1) but calls no RPC, so only
            // the ScoreManager totals change.
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 30)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 31)
        {
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 32)
        {
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 33)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 34)
        {
            // Card 34 is the last entry. A larger number, or a negative one, falls past every
            // branch, leaving the totals unchanged and Back still open.
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
    }
    /// <summary>
    /// Yes table for yo players, covering only card numbers 0 to 29. For a yo player, numbers 30 to
    /// 34 are scored by ChanceCard from Update instead, which locks the panel before Yes() can
    /// reach this table.
    /// </summary>
    public void YesScore_Yo(int RandomNumber)
    {
        // Card 0 adds +1 survival and -1 morality with no RPC. Totals of Survive 2 and Moral 2
        // become 3 and 1.
        if(RandomNumber == 0)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 1)
        {
            // Card 1 adds +2 survival and -2 morality and calls MinusScoreRpc. It is the only yo
            // "yes" card that calls MinusScoreRpc; the other RPC cards in this table call
            // PlusScoreRpc.
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 2)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 3)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 4)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 5)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 6)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 7)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 8)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 9)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 10)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 11)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 12)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 13)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 14)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 15)
        {
            Survive_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 16)
        {
            // Card 16 has the largest survival loss in this table, -3, together with +2 morality
            // and PlusScoreRpc. Totals of Survive 3 and Moral 0 become 0 and 2.
            Survive_Value = -3;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 17)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 18)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 19)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 20)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 21)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 22)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 23)
        {
            Survive_Value = -1;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 24)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 25)
        {
            Survive_Value = 1;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 26)
        {
            // Card 26 changes survival only (+1). Moral_Value is left at its earlier value and not
            // added.
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 27)
        {
            Survive_Value = -1;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 28)
        {
            Survive_Value = -3;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 29)
        {
            // Card 29 is the last entry here; like card 26, it gives +1 survival only. Any other
            // number leaves the totals and Back unchanged.
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Back=1;
            return;      
        }
    }
    /// <summary>
    /// No table for ya players, covering card numbers 0 to 34 with the same branch shape as
    /// YesScore_Ya. Many entries negate the yes deltas for the same number, but not all of them do.
    /// </summary>
    public void NoScore_Ya(int RandomNumber)
    {
        if(RandomNumber == 0)
        {
            // Card 0 mirrors YesScore_Ya card 0: +2 survival and -2 morality with MinusScoreRpc,
            // where yes gave -2, +2 and PlusScoreRpc. Totals of Survive 5 and Moral 3 become 7 and
            // 1.
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 1)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 2)
        {
            // Card 2 lowers both totals (-1 survival, -2 morality), so it does not mirror the yes
            // answer for card 2, which was +1 and -1. Totals of Survive 4 and Moral 4 become 3 and
            // 2.
            Survive_Value = -1;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 3)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 4)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 5)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 6)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 7)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 8)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 9)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 10)
        {
            Survive_Value = -1;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 11)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 12)
        {
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 13)
        {
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 14)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 15)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 16)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 17)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 18)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 19)
        {
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 20)
        {
            // Card 20 gives +2 survival only and calls no RPC. Moral_Value keeps its earlier value
            // and is not added.
            Survive_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 21)
        {
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 22)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 23)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 24)
        {
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 25)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 26)
        {
            Survive_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 27)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 28)
        {
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 29)
        {
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 30)
        {
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 31)
        {
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 32)
        {
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 33)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 34)
        {
            // Card 34 is the last entry (+1 survival, -1 morality). Numbers outside 0 to 34 change
            // nothing and leave Back at its current value.
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
    }
    /// <summary>
    /// No table for yo players, covering card numbers 0 to 29. As with YesScore_Yo, numbers 30 to
    /// 34 for a yo player are scored by ChanceCard before this can run.
    /// </summary>
    public void NoScore_Yo(int RandomNumber)
    {
        if(RandomNumber == 0)
        {
            // Card 0 gives -1 survival and +1 morality, the negation of the yo "yes" card 0.
            // Totals of Survive 2 and Moral 2 become 1 and 3.
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 1)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 2)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 3)
        {
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 4)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 5)
        {
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 6)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 7)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 8)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 9)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 10)
        {
            // Card 10 changes survival only (+2) and still calls MinusScoreRpc. Moral_Value is not
            // written or added.
            Survive_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 11)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 12)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 13)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 14)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 15)
        {
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 16)
        {
            // Card 16 mirrors the yo "yes" card 16: +3 survival and -2 morality with
            // MinusScoreRpc. Totals of Survive 0 and Moral 2 become 3 and 0.
            Survive_Value = 3;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 17)
        {
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 18)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 19)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 20)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 21)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 22)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 23)
        {
            Survive_Value = 1;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 24)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 25)
        {
            Survive_Value = -1;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 26)
        {
            Survive_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 27)
        {
            Survive_Value = 1;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back=1;
            return;      
        }
        else if (RandomNumber == 28)
        {
            // Card 28 mirrors the yo "yes" card 28 (-3, +1, PlusScoreRpc) as +3 survival, -1
            // morality and MinusScoreRpc.
            Survive_Value = 3;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back=1;
            return;      
        }
        else if (RandomNumber == 29)
        {
            // Card 29 is the last entry here and gives -1 survival only, the negation of the yo
            // "yes" card 29. Any other number leaves the totals and Back unchanged.
            Survive_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Back=1;
            return;      
        }
    }
    /// <summary>
    /// Automatic card effect for yo players, called every frame from Update while Back is not 1.
    /// Only numbers 30 to 34 match a branch, and each gives +1 survival and locks the panel; any
    /// other number returns without touching state.
    /// </summary>
    private void ChanceCard(int RandomNumber)
    {
        // Because this check runs before any Yes or No press is possible, card 30 for a yo player
        // adds survival straight away. A total of 4 becomes 5 on the first frame and never changes
        // again on this panel.
        if(RandomNumber == 30)
        {
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Back=1;
            return;      
        }
        else if(RandomNumber == 31)
        {
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Back=1;
            return;      
        }
        else if(RandomNumber == 32)
        {
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Back=1;
            return;      
        }
        else if(RandomNumber == 33)
        {
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Back=1;
            return;      
        }
        else if(RandomNumber == 34)
        {
            // Card 34 has the same effect as cards 30 to 33. Moral_Value is never written in this
            // method, so it keeps its earlier value.
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value +=Survive_Value;
            Back=1;
            return;      
        }
    }
}
