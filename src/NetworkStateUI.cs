/*
 * Shows the Wi-Fi icon on local-network reachability and the mobile-data icon on carrier
 * reachability; with no connection both are hidden. The icons change only when RefreshState is
 * called.
 */
using UnityEngine;
using UnityEngine.UI;

public class NetworkStateUI : MonoBehaviour
{
    [SerializeField]
    private Image _wifiImage;

    [SerializeField]
    private Image _dataImage;

    public void RefreshState()
    {
        _wifiImage.gameObject.SetActive(Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork);
        _dataImage.gameObject.SetActive(Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork);
    }
	
}
