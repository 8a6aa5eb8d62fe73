// Stand-in for the Unity engine; its console is standard output.
using static System.Console;

namespace UnityEngine
{
    public record Vector3(float x, float y, float z);

    public record Color(float r, float g, float b);

    public static class Debug
    {
        public static void Log(object message) => WriteLine(message);
        public static void LogWarning(object message) => WriteLine("Warning: " + message);
        public static void LogError(object message) => WriteLine("Error: " + message);
        /// <summary>
        /// Unity pauses the editor here; this stub only prints a line.
        /// </summary>
        public static void Break() => WriteLine("Paused");
        public static void DrawRay(Vector3 start, Vector3 dir) => DrawRay(start, dir, new(1, 1, 1));
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) =>
            DrawLine(start, new(start.x + dir.x, start.y + dir.y, start.z + dir.z), color);
        public static void DrawLine(Vector3 start, Vector3 end, Color color) => WriteLine($"Line {start} {end} {color}");
    }
}
