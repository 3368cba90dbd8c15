// Does the host's part: sets the device language from the first argument, presses the share
// button, and prints the intent that reached the activity's startActivity.
using System;
using UnityEngine;

if (args.Length > 0)
{
    Application.systemLanguage = Enum.Parse<SystemLanguage>(args[0]);
}
new NativeShare().ShareScreenshotWithText(string.Empty);

var activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
var started = activity.Calls[^1];
Console.WriteLine(started.Name);
foreach (var call in ((AndroidJavaObject)started.Args[0]).Calls)
{
    Console.WriteLine($"{call.Name} {string.Join(" = ", call.Args)}");
}
