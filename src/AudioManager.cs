/*
 * Drives music volume and a settings panel that opens and closes from the Escape key or a Back
 * button. Update clears the mute flag once the source volume is above zero, and polls Escape to
 * call ESC. ESC and the Back listener both read the Gaming and Client flags on the
 * GameVisualManager component. While Gaming, the settings panel swaps with Scenes; otherwise it
 * swaps with Lobby, and that object is shown or hidden only when Client is false. The Esc field
 * records whether settings are open, so ESC alternates between opening and closing, and ForTrue
 * lets other code mark them open.
 */
using UnityEngine;
using UnityEngine.UI;

public class AudioManager : MonoBehaviour
{
    [SerializeField] private Scrollbar Audio;
    [SerializeField] private AudioSource Audiomanager;
    [SerializeField] private GameObject Setting;
    [SerializeField] private GameObject GameVisualManager;
    [SerializeField] private GameObject Lobby;
    [SerializeField] private GameObject Scenes;
    [SerializeField] private GameObject AudioCanva;
    [SerializeField] private GameObject ClientRoom;
    [SerializeField] private GameObject HostRoom;

    /// <summary>
    /// Volume saved by MuteMusic so unmuting restores it, e.g. 0.6 becomes 0 on mute and returns to
    /// 0.6.
    /// </summary>
    [SerializeField] private float Set;
    [SerializeField] private bool mute;
    [SerializeField] private bool Esc;
    [SerializeField] private bool ButtonEsc;

    [SerializeField] private Button Back;
    void Start()
    {
        mute = false;
        Esc = false;
    }
    void Update()
    {
        // If the slider raises volume while muted, this clears mute so the next MuteMusic mutes
        // again instead of restoring a stale Set.
        if (Audiomanager.volume > 0)
        {
            mute = false;
        }
        if (Input.GetKeyDown(KeyCode.Escape))
            ESC();
    }
    private void Awake()
    {
        // ButtonEsc is set and then checked at once, so the inner branch always runs and the flag
        // ends false.
        Back.onClick.AddListener(() =>
        {
            ButtonEsc = true;
            if (GameVisualManager.GetComponent<GameVisualManager>().Gaming)
            {

                if (ButtonEsc)
                {
                    Setting.SetActive(false);
                    AudioCanva.SetActive(false);
                    if (!GameVisualManager.GetComponent<GameVisualManager>().Client)
                    {
                        Scenes.SetActive(true);
                    }
                    ButtonEsc = false;
                    Esc = false;
                }

            }
            else
            {

                if (ButtonEsc)
                {
                    Setting.SetActive(false);
                    AudioCanva.SetActive(false);
                    // Closing outside a game also hides both room panels before the lobby returns.
                    ClientRoom.SetActive(false);
                    HostRoom.SetActive(false);
                    if (!GameVisualManager.GetComponent<GameVisualManager>().Client)
                    {
                        Lobby.SetActive(true);
                    }
                    ButtonEsc = false;
                    Esc = false;
                }
            }
        });

    }

    public void ForTrue() { Esc = true; }

    public void Music()
    {
        // Scrollbar values run from 0 to 1, which matches the AudioSource volume range.
        Audiomanager.volume = Audio.value;
    }

    public void MuteMusic()
    {
        // Toggles mute; a second call restores the saved volume.
        if (!mute)
        {
            Set = Audiomanager.volume;
            Audiomanager.volume = 0;
            mute = true;
        }
        else if (mute)
        {
            Audiomanager.volume = Set;
            mute = false;
        }
    }

    public void ESC()
    {

        if (GameVisualManager.GetComponent<GameVisualManager>().Gaming)
        {
            if (Esc)
            {
                Setting.SetActive(false);
                AudioCanva.SetActive(false);
                if (!GameVisualManager.GetComponent<GameVisualManager>().Client)
                {
                    Scenes.SetActive(true);
                }
                Esc = false;
            }
            else
            {
                // This repeats the else condition, so it always holds here.
                if (Esc == false)
                {
                    Setting.SetActive(true);
                    // Opening hides both room panels; AudioCanva is only hidden on close.
                    ClientRoom.SetActive(false);
                    HostRoom.SetActive(false);
                    if (!GameVisualManager.GetComponent<GameVisualManager>().Client)
                    {
                        Scenes.SetActive(false);
                    }
                    Esc = true;
                }

            }
        }
        else
        {

            if (Esc)
            {
                Setting.SetActive(false);
                AudioCanva.SetActive(false);
                if (!GameVisualManager.GetComponent<GameVisualManager>().Client)
                {
                    Lobby.SetActive(true);
                }
                Esc = false;
            }
            else
            {
                if (Esc == false)
                {
                    Setting.SetActive(true);
                    ClientRoom.SetActive(false);
                    HostRoom.SetActive(false);
                    if (!GameVisualManager.GetComponent<GameVisualManager>().Client)
                    {
                        Lobby.SetActive(false);
                    }
                    Esc = true;
                }
            }
        }


        
    }
}
