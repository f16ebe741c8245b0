/*
 * Buffers log text per focus client in a static dictionary of queues, keyed by whichever client id
 * was most recently set active, with every access taken under one shared lock. Log appends only
 * while an active id is set, and trims that client's queue to the newest 100 entries.
 * GetLogMessages drains one client's queue. Both it and SetActiveFocusClientId prune ids that are
 * not active and have empty queues. SetActiveFocusClientId must be given a non-empty id before Log
 * records anything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace RALRIVIK
{
    class AutoFocusLog
    {
        const int MAX_LOG_QUEUE_SIZE = 100;
        static Dictionary<string, Queue<string>> LogMessages = new Dictionary<string, Queue<string>>();
        static Object _locker = new Object();
        static string ActiveFocusClientId = "";

        internal static void Log(string text)
        {
            lock (_locker)
            {
                // With the empty default id, messages logged before any client is set are dropped
                // rather than held for later.
                if (ActiveFocusClientId == "")
                {
                    return;     // Ignore if no active client.
                }

                // Add to the queue for the client.
                if (!LogMessages.ContainsKey(ActiveFocusClientId))
                {
                    LogMessages[ActiveFocusClientId] = new Queue<string>();
                }
                LogMessages[ActiveFocusClientId].Enqueue(text);

                // If queue size is too large, drop items from the front.
                while (LogMessages[ActiveFocusClientId].Count > MAX_LOG_QUEUE_SIZE) {
                    LogMessages[ActiveFocusClientId].Dequeue();
                }
            }
        }

        internal static string[] GetLogMessages(string clientId)
        {
            lock (_locker)
            {
                // Return the specified log queue and clear it.
                if (LogMessages.ContainsKey(clientId))
                {
                    // The snapshot and the clear happen under the same lock, so a message logged
                    // concurrently is neither lost nor returned twice.
                    string[] result = LogMessages[clientId].ToArray<string>();
                    LogMessages[clientId].Clear();
                    // Once cleared, the drained client's own key is removed here too, unless it is
                    // the active id.
                    ClearOldClients();
                    return result;
                }
                else
                {
                    // Unknown ids, including ones already pruned, get an empty array rather than
                    // null.
                    return new string[] { };
                }
            }
        }

        internal static void SetActiveFocusClientId(string clientId)
        {
            lock (_locker)
            {
                ActiveFocusClientId = clientId;
                ClearOldClients();
            }
        }

        private static void ClearOldClients()
        {
            // Remove client Ids created for old focus runs that do not have active queue.
            lock (_locker)
            {
                // The keys are copied first because removing entries while enumerating the live
                // Keys collection would throw; re-entering the lock is allowed for a thread that
                // already holds it.
                foreach(string key in LogMessages.Keys.ToArray())
                {
                    if (key != ActiveFocusClientId && LogMessages[key].Count == 0)
                    {
                        LogMessages.Remove(key);
                    }
                }
            }
        }

    }
}
