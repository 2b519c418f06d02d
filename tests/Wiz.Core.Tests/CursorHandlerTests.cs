using UnityEngine;
using Xunit;

namespace Wiz.Core.Tests {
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
    }
}
