using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class HeyzapReklam : MonoBehaviour
    
{

    /// <summary>
    /// Runs after Awake, so the SDK starts on an object kept across scenes.
    /// </summary>
    void Start()
    {
        Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
        Heyzap.HZInterstitialAd.Show();
    } 

   
    void Awake()
    {
        // Sahne geçildiðinde yok olmamasý için.       
        DontDestroyOnLoad(this.gameObject);
    }


}
