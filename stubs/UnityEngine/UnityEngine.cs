// A plain stand-in for the Unity engine, holding only the members that src/ uses.
using System;

namespace UnityEngine {
    public enum CursorLockMode { None, Locked, Confined }

    public static class Cursor {
        public static CursorLockMode lockState { get; set; } = CursorLockMode.None;
    }

    public enum KeyCode { Space, LeftShift }

    public static class Debug {
        public static void LogWarning(object message) {
            Console.Error.WriteLine(message);
        }
    }
}
