[System.Serializable]
public class admobreklam : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Unity calls Start once before the first frame, so both test devices are added before the
    /// banner is requested.
    /// </summary>
    public void Start() {
        AdmobCall.AddTestDevice("YOUR_TEST_DEVICE_ID_1");
        AdmobCall.AddTestDevice("YOUR_TEST_DEVICE_ID_2");
        AdmobCall.InitBannerAd("YOUR_ADMOB_BANNER_AD_UNIT_ID", AdSize.Banner, AdPosition.Top);
    }

    /// <summary>
    /// Empty, so nothing happens per frame.
    /// </summary>
    public void Update() {
    }
}
