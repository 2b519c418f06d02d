/*
 * Static helpers switch Unity's cursor lock state between none, locked and confined, and each one
 * goes through a single private setter.
 */
using UnityEngine;

namespace Wiz.Core {
    public static class CursorHandler {
        public static bool RestrictCursorModification { get; set; } = false;

        public static void SetCursorDefault() {
            SetCursorMode(CursorLockMode.None);
        }

        public static void SetCursorLocked() {
            SetCursorMode(CursorLockMode.Locked);
        }

        public static void SetCursorConfined() {
            SetCursorMode(CursorLockMode.Confined);
        }

        private static void SetCursorMode(CursorLockMode mode) {
            // While the flag is true, requests are dropped rather than deferred, so the lock state
            // stays as it is.
            if (!RestrictCursorModification) {
                Cursor.lockState = mode;
            }
        }
    }
}
