/*
 * Tests the share path and its localization. Each test sets the static device language first, then
 * either presses the share button and inspects the calls recorded on the shared activity's Java
 * objects, or reads a single line through TextIn.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so the tests that set the static language and read the static activity run in turn.
public class ShareTests
{
    const string Key = "Check out funny game";
    const string English = "Check out this a brain-busting game! Use disasters and smash evil eggs!";

    static string TextIn(SystemLanguage language, string key = Key)
    {
        Application.systemLanguage = language;
        return ClassLocalizeTextShare.GetText(key);
    }

    [Fact]
    public void ShareButtonStartsSendIntentWithLocalizedLineAndStoreLink()
    {
        Application.systemLanguage = SystemLanguage.German;
        // The TEXT assertion below expects only the German line and a link, so this argument's
        // text must not appear.
        new NativeShare().ShareScreenshotWithText("ignored");

        var activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        // The activity is static and keeps calls from earlier runs, so only the newest call
        // belongs to this press.
        var started = activity.Calls[^1];
        Assert.Equal("startActivity", started.Name);
        var intent = (AndroidJavaObject)Assert.Single(started.Args);
        Assert.Contains(("setAction", "android.intent.action.SEND"), intent.Calls.Select(c => (c.Name, c.Args[0])));
        Assert.Contains(("setType", "text/plain"), intent.Calls.Select(c => (c.Name, c.Args[0])));
        // ToDictionary throws on a repeated key, so each extra must be put exactly once.
        var extras = intent.Calls.Where(c => c.Name == "putExtra").ToDictionary(c => c.Args[0], c => (string)c.Args[1]);
        Assert.NotEmpty(extras["android.intent.extra.SUBJECT"]);
        Assert.Matches(@"^Verwenden Sie Katastrophen, um böse Eier zu zerstören! #\w+ :\)\n\nhttps://play\.google\.com/store/apps/details\?id=[\w.]+$",
            extras["android.intent.extra.TEXT"]);
    }

    [Fact]
    public void GetTextPicksLineByLanguageAndFallsBackToEnglish()
    {
        Assert.Equal("Usa i disastri per distruggere le uova malvagie!", TextIn(SystemLanguage.Italian));
        Assert.Equal("設計自然災害，以對那些兇惡的小卵子實毀失性打擊！", TextIn(SystemLanguage.ChineseSimplified));
        Assert.Equal(English, TextIn(SystemLanguage.English));
        // An unlisted language gets the English line.
        Assert.Equal(English, TextIn(SystemLanguage.Unknown));
        // An unrecognized key comes back unchanged.
        Assert.Equal("Any other key", TextIn(SystemLanguage.Japanese, "Any other key"));
    }
}
