using UnityEngine;
using UnityEngine.Advertisements;

public class rewarded_video : MonoBehaviour {

	public static int rewarded;

	// Use this for initialization
	void Start () {

		rewarded = 0;

	}

	public void ShowRewardedAd()
	{
		// A finished ad grants 1 life, plus 2 with revive and 2 with bouquet, e.g. 5 when both are owned.
		if (Advertisement.IsReady ("rewardedVideoZone") || Advertisement.IsReady()) {

			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show ("rewardedVideoZone", options);

		}
	}

	/// <summary>
	/// Only Finished grants lives: 1, plus 2 for each owned revive or bouquet.
	/// </summary>
	private void HandleShowResult(ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			Debug.Log("The ad was successfully shown.");

			rewarded = 1;

			fish_animation.life++;

			if (Purchaser.revive_int == 1) {
				fish_animation.life += 2;
			}

			if (Purchaser.bouquet_int == 1) {
				fish_animation.life += 2;
			}

			break;
		case ShowResult.Skipped:
			Debug.Log("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError("The ad failed to be shown.");
			break;
		}
	}
}
