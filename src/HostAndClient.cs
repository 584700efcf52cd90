/*
 * Connects players through Unity Relay with Netcode. Start initializes Unity Services and signs in
 * anonymously, which has to finish before any Relay call. CreateRelay makes an allocation, gets
 * its join code, gives the server data to the UnityTransport and starts the host, then passes the
 * room size from CheckPeople to GameVisualManager. Join reads a typed code, and JoinRelay uses it
 * to start a client on the same relay.
 */
using Unity.Netcode.Transports.UTP;
using Unity.Netcode;
using Unity.Services.Authentication;
using Unity.Services.Core;
using Unity.Services.Relay;
using Unity.Services.Relay.Models;
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class HostAndClient : MonoBehaviour
{
    /// <summary>
    /// Set to 1 only after CreateRelay has started the host; nothing here resets it.
    /// </summary>
    public int ReadyToStart;
    public int people;
    [SerializeField] // 讓GameVisualManager在Inspector面版中可視   
    private GameObject GameVisualManager;
    [SerializeField] private Text text;
    [SerializeField] private Text CheckPeople;
    [SerializeField] private TextMeshProUGUI code;
    public string JoinCode;//加入的代碼
    private async void Start()
    {
        await UnityServices.InitializeAsync(); // 初始化Unity Services
        AuthenticationService.Instance.SignedIn += () =>//登入成功
        {
            Debug.Log("Signed In" + AuthenticationService.Instance.PlayerId);

        };//監聽事件
        await AuthenticationService.Instance.SignInAnonymouslyAsync();//匿名登入

    }
    public async void CreateRelay()
    {
       
        // 創建新的 Relay Allocation   
        try
        {
            // If the text is not a number, the catch below only logs it, and people keeps its
            // earlier value (0 if never set), which still goes to LockClient.
            people = int.Parse(CheckPeople.text);
            Debug.Log(CheckPeople.text);
        }
        catch(System.FormatException)
        {
            Debug.Log("Unable to parse '" + CheckPeople.text + "'");
        }
        
        try
        {
            // The 3 is the largest number of connections the allocation accepts, and it does not
            // depend on the parsed people value.
            Allocation allocation = await RelayService.Instance.CreateAllocationAsync(3);// 獲取新的 Allocation
            JoinCode = await RelayService.Instance.GetJoinCodeAsync(allocation.AllocationId); // 獲取 Join Code
            Debug.Log(JoinCode);

            // The relay data must be on the transport before StartHost, since the host connects
            // through it when it starts.
            NetworkManager.Singleton.GetComponent<UnityTransport>().SetHostRelayData // 設置 Host Relay 資料
                (
                     allocation.RelayServer.IpV4,
                     (ushort)allocation.RelayServer.Port,
                     allocation.AllocationIdBytes,
                     allocation.Key,
                     allocation.ConnectionData
                );
            NetworkManager.Singleton.StartHost(); // 當player按下創建房間時會執行
            // Reached only when every awaited Relay call succeeded; on a RelayServiceException
            // none of these steps run and ReadyToStart keeps its value.
            GameVisualManager.GetComponent<GameVisualManager>().LockClient = people;
            ReadyToStart = 1;
            code.text = "房間代碼: " + JoinCode;
            
        }
        catch (RelayServiceException e)
        {
            Debug.Log(e);
        }
    }
    public void Join()
    {
        JoinRelay(text.text);
    }
    /// <summary>
    /// The parameter hides the JoinCode field, so a client never stores its code there.
    /// </summary>
    public async void JoinRelay(string JoinCode)
    {
        
        try
        {
           
            Debug.Log("JoinRelay" + JoinCode);
            JoinAllocation joinAllocation = await RelayService.Instance.JoinAllocationAsync(JoinCode); // 加入 Allocation 

            // Unlike the host, the client also passes HostConnectionData so the relay can pair it
            // with the host's allocation.
            NetworkManager.Singleton.GetComponent<UnityTransport>().SetClientRelayData // 設置 Client Relay 數據
                (
                    joinAllocation.RelayServer.IpV4,
                    (ushort)joinAllocation.RelayServer.Port,
                    joinAllocation.AllocationIdBytes,
                    joinAllocation.Key,
                    joinAllocation.ConnectionData,
                    joinAllocation.HostConnectionData
                );
            NetworkManager.Singleton.StartClient();
        }
        catch (RelayServiceException e)
        {
            Debug.Log(e);
        }
    }
}
