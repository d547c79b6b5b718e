/*
 * Covers the scripts that talk to outside services: rewarded ads, Facebook login, sharing,
 * challenges and scores, the Play Games leaderboard, and the Android share intent. The fake
 * service classes expose their state, such as `FB.requests`, `PlayGamesPlatform.Instance.scores`
 * and `AndroidJavaObject.calls`. That lets each test check what was sent. `Page` builds the
 * Facebook page script with the child objects it looks up by name, and runs one frame so its
 * start-up code has executed before a test calls it. `ShopTests` reuses `Page` as well.
 */
using System;
using System.IO;
using System.Linq;
using Facebook.Unity;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class ServiceTests : SceneTest
{
    /// <summary>
    /// Builds a parent object with named children, each carrying one component, to match the
    /// children the scripts look up by name.
    /// </summary>
    static GameObject Panel(string name, params (string name, Type part)[] children)
    {
        var panel = new GameObject(name);
        foreach (var child in children)
        {
            var part = new GameObject(child.name);
            part.AddComponent(child.part);
            part.transform.SetParent(panel.transform);
        }
        return panel;
    }

    static GameObject Profile() => Panel("logged in", ("ProfilePicture", typeof(Image)), ("Name", typeof(Text)));

    /// <summary>
    /// Also links the page and its counter to each other, because the score code reads and writes
    /// through `counter`.
    /// </summary>
    internal static Test Page()
    {
        var page = Prop<Test>(typeof(AudioSource));
        page.audioface = page.GetComponent<AudioSource>();
        page.LoggedInUI = Profile();
        page.NotLoggedInUI = new GameObject("logged out");
        page.counter = Prop<Counter>();
        page.counter.fbscore = page;
        page.ScoreEntryPanel = Panel("entry", ("FriendName", typeof(Text)), ("FriendScore", typeof(Text)), ("FriendAvatar", typeof(Image)));
        page.ScoreScrollList = new GameObject("scores");
        Engine.Step();
        return page;
    }

    static long MyPostedScore()
    {
        long score = -1;
        // Relies on the fake `FB.API` calling back before it returns; otherwise the -1 set above
        // is returned. It reads the first entry's score from the response.
        FB.API("me/scores", HttpMethod.GET, r => score = (long)((r.ResultDictionary["data"] as System.Collections.Generic.List<object>)[0] as System.Collections.Generic.Dictionary<string, object>)["score"]);
        return score;
    }

    [Fact]
    public void RewardedAdGrantsLivesByItsAnswerAndThePurchases()
    {
        var video = Prop<rewarded_video>();
        Engine.Step();
        // Each row is (ad result, revive, bouquet, expected lives): a finished ad gives 1 life, or
        // 5 with both purchases, and a skipped or failed ad gives none.
        foreach (var (result, revive, bouquet, lives) in new[] {
            (ShowResult.Finished, 0, 0, 1), (ShowResult.Finished, 1, 1, 5), (ShowResult.Skipped, 1, 0, 0), (ShowResult.Failed, 0, 0, 0) })
        {
            Advertisement.result = result;
            Purchaser.revive_int = revive;
            Purchaser.bouquet_int = bouquet;
            fish_animation.life = 0;
            video.ShowRewardedAd();
            Assert.Equal(lives, fish_animation.life);
        }
        Purchaser.revive_int = 0;
        // Without revive, building a level with character 5 starts the run on 5 lives.
        buy_text.cn = 5;
        new Level();
        Engine.Step();
        Assert.Equal(5, fish_animation.life);
    }

    [Fact]
    public void FacebookLoginShowsTheProfileAndLogOutGoesBack()
    {
        var page = Page();
        Assert.True(page.NotLoggedInUI.activeSelf);
        Assert.False(page.LoggedInUI.activeSelf);
        page.Login();
        // Logging in plays the page's sound and fills the profile with a 100-pixel picture. The
        // name text is checked with its exact surrounding spaces.
        Assert.True(page.audioface.isPlaying);
        Assert.True(page.LoggedInUI.activeSelf);
        Assert.False(page.NotLoggedInUI.activeSelf);
        Assert.Equal(100, page.LoggedInUI.transform.Find("ProfilePicture").GetComponent<Image>().sprite.texture.width);
        Assert.Equal(" Sam   ", page.LoggedInUI.transform.Find("Name").GetComponent<Text>().text);
        page.LogOut();
        Assert.True(page.NotLoggedInUI.activeSelf);
        Assert.False(page.LoggedInUI.activeSelf);
    }

    [Fact]
    public void ACancelledLoginKeepsTheLoggedOutPanel()
    {
        var page = Page();
        FB.Cancel = true;
        page.Login();
        Assert.False(FB.IsLoggedIn);
        Assert.True(page.NotLoggedInUI.activeSelf);
    }

    [Fact]
    public void ShareAndInviteAdd50CoinsOnlyOnSuccess()
    {
        var page = Page();
        page.Login();
        fish_animation.score_coin_number = 0;
        // A successful share and a successful invite each add 50 coins, giving 100 in total.
        page.share();
        page.invite();
        Assert.Equal(100, fish_animation.score_coin_number);
        // A cancelled share and a failed invite or share must leave the total at 100.
        FB.Cancel = true;
        page.share();
        FB.Cancel = false;
        FB.Error = "network";
        page.invite();
        page.share();
        Assert.Equal(100, fish_animation.score_coin_number);
    }

    [Fact]
    public void AGameOpenedFromAChallengeLinkReadsAndDeletesTheRequest()
    {
        var page = Page();
        page.Login();
        page.Challenge();
        string id = FB.requests.Keys.Last();
        Assert.Equal("Come play this great game!", FB.requests[id]["message"]);

        page.LogOut();
        // The app link passes the part of the request id before the underscore. Logging in through
        // that link removes the stored request.
        FB.AppLinkUrl = "https://fb.me/app?request_ids=" + id.Split('_')[0] + "&ref=notif";
        page.Login();
        Assert.False(FB.requests.ContainsKey(id));

        page.LogOut();
        // A link with no request ids must still allow a normal login.
        FB.AppLinkUrl = "https://fb.me/app";
        page.Login();
        Assert.True(FB.IsLoggedIn);
    }

    [Fact]
    public void ScoresArePostedEachFrameAndLoadedBack()
    {
        var page = Page();
        page.Login();
        fish_animation.TotalScore = 1234;
        // One frame posts the current total score.
        Engine.Step();
        Assert.Equal(1234, MyPostedScore());
        fish_animation.TotalScore = 0;
        // Loading the score back copies the posted 1234 into the counter. The next frame then
        // still posts 1234, not the 0 just set.
        page.counter.clickCounter = 0;
        page.LoadMyScore();
        Assert.Equal(1234, page.counter.clickCounter);
        Engine.Step();
        Assert.Equal(1234, MyPostedScore());
        page.LoadScoreBoard();
        Assert.Equal(1234, page.counter.friendCounts[page.counter.friendNames.IndexOf(FB.Name)]);

        // A new user with no posted score loads 0, and that 0 is then the posted score.
        FB.UserId = "new player " + Guid.NewGuid();
        FB.Name = "Kim " + FB.UserId;
        page.LoadMyScore();
        Assert.Equal(0, MyPostedScore());
    }

    [Fact]
    public void QueryScoreListsEveryPlayerWithNameScoreAndAvatar()
    {
        var page = Page();
        page.Login();
        page.SetScore(77);
        // A leftover row under the list must be removed when `queryscore` rebuilds it.
        var stale = new GameObject("stale");
        stale.transform.SetParent(page.ScoreScrollList.transform);
        page.queryscore();
        var entries = page.ScoreScrollList.transform.Cast<Transform>().ToList();
        Assert.DoesNotContain(stale.transform, entries);
        // Exactly one row carries the signed-in name, and it shows the score set above and a
        // 100-pixel-high avatar.
        var mine = entries.Single(e => e.Find("FriendName").GetComponent<Text>().text == FB.Name);
        Assert.Equal("77", mine.Find("FriendScore").GetComponent<Text>().text);
        Assert.Equal(100, mine.Find("FriendAvatar").GetComponent<Image>().sprite.texture.height);
    }

    [Fact]
    public void LikeUsAdds100CoinsAndThePolicyOpens()
    {
        var page = Page();
        fish_animation.score_coin_number = 0;
        // Liking adds 100 coins and opens the studio page. The privacy button opens the policy
        // page, checked via the last opened URL.
        page.like_us();
        Assert.Equal(100, fish_animation.score_coin_number);
        Assert.Equal("https://www.facebook.com/examplestudio", Application.openedURLs.Last());
        page.privacy_poliy();
        Assert.Equal("http://www.studio.example/blog/privacypolicy/", Application.openedURLs.Last());
    }

    [Fact]
    public void FacebookPanelLogsInOutAndSharesWithoutCoins()
    {
        var panel = Prop<facebook>();
        panel.LoggedInUI = Profile();
        panel.NotLoggedInUI = new GameObject("logged out");
        Engine.Step();
        Assert.True(panel.NotLoggedInUI.activeSelf);
        panel.Login();
        Assert.True(panel.LoggedInUI.activeSelf);
        Assert.Equal(" Sam   ", panel.LoggedInUI.transform.Find("Name").GetComponent<Text>().text);
        Assert.NotNull(panel.LoggedInUI.transform.Find("ProfilePicture").GetComponent<Image>().sprite);
        fish_animation.score_coin_number = 0;
        panel.share();
        panel.invite();
        // This panel logs in and shares like the page, but it adds no coins.
        Assert.Equal(0, fish_animation.score_coin_number);
        panel.LogOut();
        Assert.True(panel.NotLoggedInUI.activeSelf);
    }

    [Fact]
    public void LeaderboardReportsTheHighScoreWhenSignedInAndShowsTheBoard()
    {
        var board = Prop<google_Leaderboard>(typeof(AudioSource));
        board.audiolead = board.GetComponent<AudioSource>();
        // The first frame runs start-up, which makes Play Games the active social platform.
        Engine.Step();
        Assert.Same(PlayGamesPlatform.Instance, Social.Active);
        fish_animation.highscore = 321;
        board.OnShowLeaderBoard();
        Assert.True(board.audiolead.isPlaying);
        Assert.Equal(321, PlayGamesPlatform.Instance.scores["YOUR_LEADERBOARD_ID"]);
        Assert.Equal("YOUR_LEADERBOARD_ID", PlayGamesPlatform.Instance.shownLeaderboard);

        // A board created while sign-in fails must not report a score, so the stored value stays
        // at 321 rather than 400.
        PlayGamesPlatform.signInSucceeds = false;
        var signedOut = Prop<google_Leaderboard>(typeof(AudioSource));
        signedOut.audiolead = signedOut.GetComponent<AudioSource>();
        Engine.Step();
        fish_animation.highscore = 400;
        signedOut.OnShowLeaderBoard();
        Assert.Equal(321, PlayGamesPlatform.Instance.scores["YOUR_LEADERBOARD_ID"]);
    }

    [Fact]
    public void ShareSavesThePrefsAndSendsATextIntentOnTheCurrentActivity()
    {
        var share = Prop<sharingpop>();
        Engine.Step();
        PlayerPrefs.SetInt("shared", 1);
        share.shareText();
        // Sharing first saves the prefs, so the prefs file already contains the value set just
        // before.
        Assert.Contains("shared=1", File.ReadAllText("PlayerPrefs.txt"));
        var activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        // The intent passed to the current activity's last `startActivity` call must have its
        // action, type, subject and text set in this order.
        var start = activity.calls.Last();
        Assert.Equal("startActivity", start[0]);
        var intent = (AndroidJavaObject)start[1];
        Assert.Equal("android.content.Intent", intent.className);
        Assert.Equal(new object[] { "setAction", "android.content.Intent.ACTION_SEND" }, intent.calls[0]);
        Assert.Equal(new object[] { "setType", "text/plain" }, intent.calls[1]);
        Assert.Equal(new object[] { "putExtra", "android.content.Intent.EXTRA_SUBJECT", "SlipSlop" }, intent.calls[2]);
        Assert.Equal(new object[] { "putExtra", "android.content.Intent.EXTRA_TEXT", share.body }, intent.calls[3]);
        Assert.Contains("PLAYSTORE", share.body);
    }
}
