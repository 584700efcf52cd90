/*
 * Keeps a single game manager per scene that tracks the local player's side, relays grid clicks as
 * events carrying that side, and advances a turn counter. Update sets the side from the label text
 * each frame, ClickOnGridPosition raises the grid event, and DestroyObjectRpc runs on every peer
 * to raise the canvas event, rotate NextPlayer, reactivate Scenes and restart the title music.
 */
using System.Linq;
using System;
using Unity.Netcode;
using UnityEngine;
using TMPro;

public class Gamemanager : NetworkBehaviour
{


    public class OnClickOnGridPositionEventArgs : EventArgs
    {
        public int x;
        public int y;
        public PlayerType playerType;
    }
    public class OnClickOnYesButtonEventArgs : EventArgs
    {
        public GameObject Identity;
    }
    public enum PlayerType
    {
        None, 
        yo,ya, 
    }
    [SerializeField] private TextMeshProUGUI PlayerTypeText;
    public ulong NextPlayer;
 public GameObject Scenes;
    [SerializeField] private PlayerType localPlayerType;
    public static Gamemanager Instance { get; private set; }
    public event EventHandler<OnClickOnGridPositionEventArgs> OnClickOnGridPosition;
    public event EventHandler OnClickOnCanvaButton;
    [SerializeField] private GameObject localIdentity;
    private void Update()
    {

        // This runs every frame, so the side follows the label; any other text leaves the previous
        // side unchanged.
        if (PlayerTypeText.text == "猶太人")
        {
            localPlayerType = PlayerType.yo;
        }
        if (PlayerTypeText.text == "雅利安人")
        {
            localPlayerType = PlayerType.ya;
        }

    }
    private void Awake()
    {

        localPlayerType = PlayerType.None;
        // A second instance only logs a warning, then replaces the first as Instance.
        if (Instance != null)
        {
            Debug.LogWarning("More than one Gamemanager instance");
        }
        Instance = this;

    }
    public void ClickOnGridPosition(int x, int y)
    {
        Debug.Log("ClickOnGridPosition" + x.ToString() + ", " + y.ToString() + "," + NetworkManager.ConnectedClientsIds.Count.ToString()
      );


        // Subscribers receive the side at click time, which stays None until the label matches one
        // of the two texts.
        OnClickOnGridPosition?.Invoke(this, new OnClickOnGridPositionEventArgs {
            x = x,
            y = y,
            playerType = GetPlayerType() });
        
    }
    
    [Rpc(SendTo.Everyone)]
    public void DestroyObjectRpc()
    {
        OnClickOnCanvaButton?.Invoke(this, EventArgs.Empty);
        NextPlayer += 1;
        // With 3 connected clients, NextPlayer goes 2 to 3 here, then wraps to 0.
        if ((int)NextPlayer == NetworkManager.ConnectedClientsIds.Count)
        {
            NextPlayer = 0;
        }
        Scenes.SetActive(true);
        localIdentity.GetComponent<GameVisualManager>().AudioManager.Stop();
        localIdentity.GetComponent<GameVisualManager>().AudioManager.PlayOneShot(localIdentity.GetComponent<GameVisualManager>().TitleBGM);
    }

   
    public Gamemanager.PlayerType GetPlayerType()
    {
     
        
            return localPlayerType;
        

    }

    public GameObject  GetIdentity()
    {
        // Returns the object of the spawn transform held by the identity's GameVisualManager.
        return localIdentity.GetComponent<GameVisualManager>().NewSpawnPrefabTransform.gameObject;

    }
}
