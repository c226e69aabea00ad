/*
 * Picks the culture from the first argument, then prints the application name and the text for
 * each further resource key.
 */
using System;
using System.Globalization;
using DizzyApp.Translations.Resources;

// Usage: dotnet run --project example -- <culture> <Key>...
Translation.Culture = new CultureInfo(args.Length > 0 ? args[0] : "");
Console.WriteLine(Translation.AppName);

for (var i = 1; i < args.Length; i++)
{
    var text = Translation.ResourceManager.GetString(args[i], Translation.Culture);
    // Null and empty lookups both print a notice.
    Console.WriteLine(string.IsNullOrEmpty(text) ? $"{args[i]} has no text" : text);
}
