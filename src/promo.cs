/*
 * Exposes button handlers that each open an external page in the platform's browser or store app,
 * covering social media pages, a rating page and a developer page.
 */
using UnityEngine;

public class promo : MonoBehaviour {
	void Start () {}
	void Update () {}

    public void Facebook()
    {
        Application.OpenURL("https://www.facebook.com/example-studio");
    }

    public void VK()
    {
        Application.OpenURL("https://vk.com/example-studio");
    }

    public void INSTA()
    {
        Application.OpenURL("https://www.instagram.com/example_studio/");
    }

    public void Youtube()
    {
        // The query string is passed as written, so any sort or filter in it applies on that site.
        Application.OpenURL("https://www.youtube.com/channel/YOUR_CHANNEL_ID/videos?view=0&sort=dd&shelf_id=0");
    }

    public void RateGame()
    {
        // The target page depends on the id in the link.
        Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID");
    }

    public void MoreGames()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=YOUR_DEVELOPER_ID");
    }
}
