/*
 * Sends log messages and debug drawing to Unity's Debug class, and can also keep a copy of plain
 * log messages in a string that getLog returns.
 */
using UnityEngine;

namespace DebugWrapper
{
    public static class Debug2
    {
        /// <summary>
        /// Starts off. ActivateLog turns it on, and nothing here turns it off again.
        /// </summary>
        private static bool _active = false;
        private static string _log = "";

        public static string getLog() { return _log; }

        public static void ActivateLog() { _active = true; }

        public static void Clear()
        {
            // Resets the buffer to a marker rather than an empty string, so getLog shows where the
            // clear happened.
            _log = "Clear()";
        }

        public static void Log(string pValue)
        {
            // Each captured message goes on its own line, e.g. Clear then Log("a") gives
            // "Clear()\na". The console call below runs either way.
            if (_active)
                _log = _log + "\n" + pValue;
            UnityEngine.Debug.Log(pValue);
        }

        public static void Log(int pValue)
        {
            Log(pValue.ToString());
        }

        public static void Log(float pValue)
        {
            Log(pValue.ToString());
        }

        public static void Log(object message)
        {
            // A null message becomes a null string, which concatenation treats as empty, giving a
            // blank captured line.
            Log(message?.ToString());
        }

        public static void Break()
        {
            UnityEngine.Debug.Break();
        }

        /// <summary>
        /// Warnings and errors go only to Unity, never into the buffer.
        /// </summary>
        public static void LogWarning(object message)
        {
            UnityEngine.Debug.LogWarning(message);
        }

        public static void LogError(string pValue)
        {
            UnityEngine.Debug.LogError(pValue);
        }

        public static void DrawRay(Vector3 start, Vector3 dir)
        {
            UnityEngine.Debug.DrawRay(start, dir);
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color)
        {
            UnityEngine.Debug.DrawRay(start, dir, color);
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color)
        {
            UnityEngine.Debug.DrawLine(start, end, color);
        }
    }
}
