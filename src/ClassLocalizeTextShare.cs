/*
 * Maps a share-message key to a localized sentence chosen by the device's system language, for use
 * as the share text that NativeShare.Share builds. GetText tests Application.systemLanguage
 * against a fixed series of languages in order. In the first branch that matches, the one known
 * key is replaced by that language's sentence, and any other key is returned unchanged. Languages
 * with no branch of their own fall through to the English sentence.
 */
using UnityEngine;

public class ClassLocalizeTextShare : MonoBehaviour
{
    /// <summary>
    /// Only the exact, case-sensitive key "Check out funny game" is translated, and every language
    /// branch returns early, so at most one branch runs. For example, on a device set to German
    /// that key yields the German sentence, while a key of "Hello" comes back as "Hello".
    /// </summary>
    public static string GetText(string key)
    {
        if (Application.systemLanguage == SystemLanguage.English)
        {
            if (key == "Check out funny game")
            {
                key = "Check out this a brain-busting game! Use disasters and smash evil eggs!";
            }
            return key;
        }
        if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            if (key == "Check out funny game")
            {
                key = "恐竜の邪悪な小さな卵を壊滅的な打撃で割るために自然災害を作りましょう！";
            }
            return key;
        }
        // Three enum values count as Chinese, so Traditional, Simplified and plain Chinese system
        // settings all get the same sentence.
        if (Application.systemLanguage == SystemLanguage.ChineseTraditional || Application.systemLanguage == SystemLanguage.ChineseSimplified || Application.systemLanguage == SystemLanguage.Chinese)
        {
            if (key == "Check out funny game")
            {
                key = "設計自然災害，以對那些兇惡的小卵子實毀失性打擊！";
            }
            return key;
        }
        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            if (key == "Check out funny game")
            {
                key = "악의적인 작은 달걀에 맹렬할 타격을 가하는 자연 재해를 만드십시오!";
            }
            return key;
        }
        if (Application.systemLanguage == SystemLanguage.Portuguese)
        {
            if (key == "Check out funny game")
            {
                key = "Use desastres para esmagar ovos do mal!";
            }
            return key;
        }
        if (Application.systemLanguage == SystemLanguage.Spanish)
        {
            if (key == "Check out funny game")
            {
                key = "¡Usa los desastres para aplastar los huevos del mal!";
            }
            return key;
        }
        if (Application.systemLanguage == SystemLanguage.German)
        {
            if (key == "Check out funny game")
            {
                key = "Verwenden Sie Katastrophen, um böse Eier zu zerstören!";
            }
            return key;
        }
        if (Application.systemLanguage == SystemLanguage.Italian)
        {
            if (key == "Check out funny game")
            {
                key = "Usa i disastri per distruggere le uova malvagie!";
            }
            return key;
        }
        if (Application.systemLanguage == SystemLanguage.French)
        {
            if (key == "Check out funny game")
            {
                key = "Utilisez les catastrophes pour écraser tous les œufs!";
            }
            return key;
        }
        if (Application.systemLanguage == SystemLanguage.Russian)
        {
            if (key == "Check out funny game")
            {
                key = "Создавай стихийные бедствия, чтобы нанести сокрушительный удар по злобным маленьким яйцам!";
            }
            return key;
        }
        // Reached only when the system language matches none of the branches above, such as Dutch
        // or Unknown. The English sentence serves as the fallback and is identical to the one in
        // the English branch.
        if (key == "Check out funny game")
        {
            key = "Check out this a brain-busting game! Use disasters and smash evil eggs!";
        }
        return key;
    }
}
