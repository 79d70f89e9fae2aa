using UnityEngine;

[System.Serializable]
public class PageViewTracker : MonoBehaviour {

	public string sayfaAdi;
	
	// Use this for initialization
	public virtual void Start () {
	
		// Logs only when a GoogleAnalytics instance exists; otherwise nothing is recorded.
		if(GoogleAnalytics.instance)
			GoogleAnalytics.instance.LogScreen(sayfaAdi);
	}
	
	// Update is called once per frame
	public virtual void Update (){
	
	}
}
