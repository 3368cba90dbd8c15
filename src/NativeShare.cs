/*
 * Sends a plain-text Android share intent through Unity's Java bridge, so the user can pass a
 * message to another app. ShareScreenshotWithText forwards fixed strings to Share. Share builds
 * the message, puts it and a subject into an ACTION_SEND intent, and starts that intent from
 * Unity's current activity.
 */
using UnityEngine;

public class NativeShare : MonoBehaviour
{
    public string ScreenshotName = "screenshot.png";

    public void ShareScreenshotWithText(string text)
    {
        Share("здесь само письмо", string.Empty, string.Empty, "здесь тема письма");
    }


    public void Share(string shareText, string imagePath, string url, string subject = "")
    {
        // The message is the localized sentence from ClassLocalizeTextShare.GetText plus a fixed
        // hashtag, then a blank line and a store link.
        string preText = ClassLocalizeTextShare.GetText("Check out funny game") + " #DisasterWillStrike :)";
        preText += "\n\n" + "https://play.google.com/store/apps/details?id=com.renvivan.dws";
        using AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        using AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        // Each Intent setter returns the intent as a new Java proxy; disposing that proxy frees
        // only its own reference, so intentObject stays usable.
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND")).Dispose();
        intentObject.Call<AndroidJavaObject>("setType", "text/plain").Dispose();
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), "Disaster Will Strike! :)").Dispose();
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), preText).Dispose();

        using AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        using AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");

        // Unity's current activity supplies the context needed to launch the intent, so this path
        // depends on the Android player's Java classes.
        currentActivity.Call("startActivity", intentObject);
    }


}
