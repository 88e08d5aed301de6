/*
 * Starts the Maio ad service with a media ID when the object starts, then on request plays an ad
 * video, setting flag 150 in FlagManager just before showing it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Advertisements;

public class AdMovie : MonoBehaviour {
	public const string MaioMediaId = "YOUR_MAIO_MEDIA_ID";

	void Start()
	{
		Maio.Start (MaioMediaId);
	}
	// Update is called once per frame
	void Update () {

	}

	public void MoviePlay()
	{
		if (Maio.CanShow ()) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [150] = true;
			Maio.Show ();
		} else {
			// Unity Ads is tried only when Maio cannot show; if neither is ready, nothing is shown
			// and flag 150 is left as it was.
			if (Advertisement.IsReady()) {
				SingletonMonoBehaviour<FlagManager>.Instance.flags [150] = true;
				Advertisement.Show ();
			} 
		}	
	}
	}
