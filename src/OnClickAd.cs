/*
 * Initializes the StartApp wrapper and a video listener on start; each click either shows an ad
 * and loads a rewarded video, or, when isExit is set, quits unless the back-press call returns
 * true. Completed videos add money in PlayerPrefs and refresh credits.
 */
using UnityEngine;
using StartApp;

public class OnClickAd : MonoBehaviour
{
	public bool isExit = false;
	private int counter = 0;
	public GameObject creditManager;


	void Start()
	{
		creditManager = GameObject.Find("CreditManager");
		StartAppWrapper.init();
		StartAppWrapper.loadAd();
		StartAppWrapper.VideoListener videoListener = new VideoListenerImplementation ();
		StartAppWrapper.setVideoListener(videoListener);
	}
	
	void OnClick()
	{
		if (isExit)
		{
			if (!StartAppWrapper.onBackPressed(gameObject.name))
			{
				exit();
			}
		}
		else
		{
			showRewardedVideo();
		}
	}

	public void showRewardedVideo()
	{
		StartAppWrapper.showAd();
		StartAppWrapper.loadAd(StartAppWrapper.AdMode.REWARDED_VIDEO);
	}

	public void UpdateData()
	{
		creditManager.SendMessage ("UpdateCredits");
	}
	
	private void exit()
	{
		Application.Quit();
	}

	public class VideoListenerImplementation : StartAppWrapper.VideoListener
	{	
		public void onVideoCompleted() {
			int tmpMoney = PlayerPrefs.GetInt("Money");
			// The int overload of Random.Range excludes the upper bound, so the reward is 5 to 9.
			tmpMoney = tmpMoney + Random.Range(5, 10);
			PlayerPrefs.SetInt("Money", tmpMoney);
			OnClickAd onClick = Object.FindObjectOfType<OnClickAd>();
			if (onClick != null && onClick.creditManager != null)
			{
				onClick.UpdateData();
			}
		}
	}
}
