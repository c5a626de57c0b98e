/*
 * Appends each message to a static list that the whole process shares, and echoes it through
 * Debug.Log.
 */
using System.Collections.Generic;
using UnityEngine;

public static class MessageLog {
    public static List<string> Messages = new List<string>();

    public static void AddMessage(string message) {
        Messages.Add(message);
        Debug.Log(message);
    }
}
