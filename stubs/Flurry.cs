// Stand-in for the analytics service's SDK: ad and analytics services are not rebuilt. It keeps each event it is
// sent, with its parameters, and sends nothing.
using System.Collections.Generic;

public static class Flurry
{
    public static readonly List<KeyValuePair<string, Dictionary<string, string>>> loggedEvents = new List<KeyValuePair<string, Dictionary<string, string>>>();

    public static void LogEvent(string eventName, Dictionary<string, string> parameters)
    {
        loggedEvents.Add(new KeyValuePair<string, Dictionary<string, string>>(eventName, parameters));
    }
}
