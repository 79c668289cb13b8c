// Stand-in for the Android local-notification plugin's LocalNotification class (global
// namespace): notifications are scheduled on a stand-in of the device's notification service,
// which keeps the pending ones with their fire time on the game clock, shows them when that time
// comes (a repeating one is then scheduled again) and lets the host list them. Cancel and clear
// remove them.
using System;
using System.Collections.Generic;
using UnityEngine;

public class LocalNotification
{
    public enum Importance { Min = 1, Low = 2, Default = 3, High = 4, Max = 5 }

    /// <summary>A button on a notification.</summary>
    public class Action
    {
        public string Identifier;
        public string Title;
        public Action(string identifier, string title) { Identifier = identifier; Title = title; }
    }

    /// <summary>A scheduled or shown notification, as the host sees it.</summary>
    public sealed class Notification
    {
        public int id;
        public string title, message, channel;
        /// <summary>Game-clock time (Time.realtimeSinceStartup) at which it shows.</summary>
        public float fireTime;
        /// <summary>Seconds between repeats; 0 for a one-off notification.</summary>
        public float repeatInterval;
        public bool sound, vibrate, lights;
    }

    /// <summary>A notification channel as created.</summary>
    public sealed class Channel
    {
        public string identifier, name, description, soundName;
        public Importance importance;
        public bool enableLights, vibrate;
    }

    /// <summary>Host side: notifications waiting for their time, in id order.</summary>
    public static readonly List<Notification> Pending = new List<Notification>();
    /// <summary>Host side: notifications that have been shown and not cleared.</summary>
    public static readonly List<Notification> Shown = new List<Notification>();
    /// <summary>Host side: the channels created, by identifier.</summary>
    public static readonly Dictionary<string, Channel> Channels = new Dictionary<string, Channel>();

    static int s_LastId;

    static LocalNotification()
    {
        Engine.Resetting += () => { Pending.Clear(); Shown.Clear(); Channels.Clear(); s_LastId = 0; };
        Engine.Ticked += Deliver;
    }

    public static int SendNotification(TimeSpan delay, string title, string message, Color32 bgColor, bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "", string soundName = null, string channel = "default", params Action[] actions)
    {
        return SendNotification(NextId(), (long)delay.TotalMilliseconds, title, message, bgColor, sound, vibrate, lights, bigIcon, soundName, channel, actions);
    }

    public static int SendNotification(long delayMs, string title, string message, Color32 bgColor, bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "", string soundName = null, string channel = "default", params Action[] actions)
    {
        return SendNotification(NextId(), delayMs, title, message, bgColor, sound, vibrate, lights, bigIcon, soundName, channel, actions);
    }

    public static int SendNotification(int id, TimeSpan delay, string title, string message, Color32 bgColor, bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "", string soundName = null, string channel = "default", params Action[] actions)
    {
        return SendNotification(id, (long)delay.TotalMilliseconds, title, message, bgColor, sound, vibrate, lights, bigIcon, soundName, channel, actions);
    }

    /// <summary>Schedules a notification delayMs from now; one with the same id is replaced.</summary>
    public static int SendNotification(int id, long delayMs, string title, string message, Color32 bgColor, bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "", string soundName = null, string channel = "default", params Action[] actions)
    {
        return Schedule(id, delayMs, 0, title, message, sound, vibrate, lights, channel);
    }

    public static int SendRepeatingNotification(TimeSpan delay, TimeSpan timeout, string title, string message, Color32 bgColor, bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "", string soundName = null, string channel = "default", params Action[] actions)
    {
        return SendRepeatingNotification(NextId(), (long)delay.TotalMilliseconds, (long)timeout.TotalMilliseconds, title, message, bgColor, sound, vibrate, lights, bigIcon, soundName, channel, actions);
    }

    public static int SendRepeatingNotification(int id, TimeSpan delay, TimeSpan timeout, string title, string message, Color32 bgColor, bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "", string soundName = null, string channel = "default", params Action[] actions)
    {
        return SendRepeatingNotification(id, (long)delay.TotalMilliseconds, (long)timeout.TotalMilliseconds, title, message, bgColor, sound, vibrate, lights, bigIcon, soundName, channel, actions);
    }

    /// <summary>Schedules a notification delayMs from now that shows again every timeoutMs.</summary>
    public static int SendRepeatingNotification(int id, long delayMs, long timeoutMs, string title, string message, Color32 bgColor, bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "", string soundName = null, string channel = "default", params Action[] actions)
    {
        return Schedule(id, delayMs, Math.Max(0L, timeoutMs), title, message, sound, vibrate, lights, channel);
    }

    /// <summary>Cancels a pending notification and takes it off the shown ones.</summary>
    public static void CancelNotification(int id)
    {
        Pending.RemoveAll(n => n.id == id);
        Shown.RemoveAll(n => n.id == id);
    }

    /// <summary>Cancels every pending notification and clears the shown ones.</summary>
    public static void ClearNotifications()
    {
        Pending.Clear();
        Shown.Clear();
    }

    public static void CreateChannel(string identifier, string name, string description, Color32 lightColor, bool enableLights = true, string soundName = null, Importance importance = Importance.Default, bool vibrate = true, long[] vibrationPattern = null)
    {
        Channels[identifier] = new Channel
        {
            identifier = identifier, name = name, description = description, soundName = soundName,
            importance = importance, enableLights = enableLights, vibrate = vibrate,
        };
    }

    static int NextId() { return ++s_LastId; }

    static int Schedule(int id, long delayMs, long repeatMs, string title, string message, bool sound, bool vibrate, bool lights, string channel)
    {
        CancelNotification(id);
        s_LastId = Math.Max(s_LastId, id);
        Pending.Add(new Notification
        {
            id = id, title = title, message = message, channel = channel ?? "default",
            fireTime = Time.realtimeSinceStartup + Math.Max(0L, delayMs) / 1000f,
            repeatInterval = repeatMs / 1000f,
            sound = sound, vibrate = vibrate, lights = lights,
        });
        Pending.Sort((a, b) => a.id.CompareTo(b.id));
        return id;
    }

    // Each frame the notifications whose time has come are shown; repeating ones are scheduled
    // for their next time.
    static void Deliver()
    {
        float now = Time.realtimeSinceStartup;
        foreach (Notification n in Pending.ToArray())
        {
            if (n.fireTime > now + 1e-4f) continue;
            Shown.RemoveAll(s => s.id == n.id);
            Shown.Add(new Notification
            {
                id = n.id, title = n.title, message = n.message, channel = n.channel, fireTime = n.fireTime,
                repeatInterval = n.repeatInterval, sound = n.sound, vibrate = n.vibrate, lights = n.lights,
            });
            if (n.repeatInterval > 0f)
                while (n.fireTime <= now + 1e-4f) n.fireTime += n.repeatInterval;
            else Pending.Remove(n);
        }
    }
}
