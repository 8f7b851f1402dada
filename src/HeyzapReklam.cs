using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class HeyzapReklam : MonoBehaviour
    
{
    // The kept copy; a later one stays idle and unloads with its scene.
    static HeyzapReklam instance;

    /// <summary>
    /// Runs after Awake, so the SDK starts on an object kept across scenes.
    /// </summary>
    void Start()
    {
        if (instance != this) return;
        Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
        Heyzap.HZInterstitialAd.Show();
    } 

   
    void Awake()
    {
        if (instance != null) return;
        instance = this;
        // Sahne geçildiðinde yok olmamasý için.       
        DontDestroyOnLoad(this.gameObject);
    }


}
