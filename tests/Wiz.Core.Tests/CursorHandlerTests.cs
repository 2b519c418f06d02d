/*
 * Checks that CursorHandler's three setters move Cursor.lockState to Locked, Confined and None,
 * and that none of them changes it while RestrictCursorModification is true. Each test saves the
 * static state it touches and restores it in finally, so later tests start from what they found.
 */
using UnityEngine;
using Xunit;

namespace Wiz.Core.Tests {
    /// <summary>
    /// Shares this collection with KeybindsTests, so xUnit runs them one at a time instead of in
    /// parallel against the same static state.
    /// </summary>
    [Collection("Static state")]
    public class CursorHandlerTests {
        [Fact]
        public void MovesCursorThroughTheThreeModes() {
            CursorLockMode before = Cursor.lockState;
            try {
                CursorHandler.SetCursorLocked();
                Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
                CursorHandler.SetCursorConfined();
                Assert.Equal(CursorLockMode.Confined, Cursor.lockState);
                CursorHandler.SetCursorDefault();
                Assert.Equal(CursorLockMode.None, Cursor.lockState);
            } finally {
                Cursor.lockState = before;
            }
        }

        [Fact]
        public void RestrictionFreezesEveryMode() {
            CursorLockMode before = Cursor.lockState;
            bool restricted = CursorHandler.RestrictCursorModification;
            try {
                Cursor.lockState = CursorLockMode.Locked;
                CursorHandler.RestrictCursorModification = true;
                CursorHandler.SetCursorDefault();
                CursorHandler.SetCursorConfined();
                Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
                // Writing lockState directly still works under restriction, so SetCursorLocked can
                // be checked from a second starting mode and not only from Locked.
                Cursor.lockState = CursorLockMode.Confined;
                CursorHandler.SetCursorLocked();
                Assert.Equal(CursorLockMode.Confined, Cursor.lockState);
            } finally {
                CursorHandler.RestrictCursorModification = restricted;
                Cursor.lockState = before;
            }
        }
    }
}
