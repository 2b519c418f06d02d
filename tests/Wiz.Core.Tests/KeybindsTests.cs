/*
 * Checks that SetNewCatalog installs the exact object it is given. It also checks that a fresh
 * DefaultKeyboardCatalog maps Jump to space, Sprint to left shift and PrimaryUse to 0. Finally, it
 * checks that null leaves the active catalog in place and writes a warning instead.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Wiz.Core.Tests {
    [Collection("Static state")]
    public class KeybindsTests {
        /// <summary>
        /// Swaps Jump and Sprint relative to the default and sets PrimaryUse to 1, so each of its
        /// values differs from the default catalog's.
        /// </summary>
        private sealed class CallerCatalog : Keybinds.KeybindCatalog {
            public override KeyCode Jump => KeyCode.LeftShift;
            public override KeyCode Sprint => KeyCode.Space;
            public override int PrimaryUse => 1;
        }

        [Fact]
        public void SwapsInCallerCatalogAndBackToDefault() {
            Keybinds.KeybindCatalog before = Keybinds.ActiveCatalog;
            try {
                var caller = new CallerCatalog();
                Keybinds.SetNewCatalog(caller);
                Assert.Same(caller, Keybinds.ActiveCatalog);

                Keybinds.SetNewCatalog(new Keybinds.DefaultKeyboardCatalog());
                Assert.Equal(KeyCode.Space, Keybinds.ActiveCatalog.Jump);
                Assert.Equal(KeyCode.LeftShift, Keybinds.ActiveCatalog.Sprint);
                Assert.Equal(0, Keybinds.ActiveCatalog.PrimaryUse);
            } finally {
                // Puts back whatever catalog was active before, so other tests in the collection
                // see it unchanged.
                Keybinds.SetNewCatalog(before);
            }
        }

        [Fact]
        public void NullCatalogIsRefusedWithWarning() {
            Keybinds.KeybindCatalog before = Keybinds.ActiveCatalog;
            TextWriter error = Console.Error;
            var captured = new StringWriter();
            try {
                // Debug.LogWarning writes to Console.Error, so redirecting it captures the
                // warning, and the finally restores the original writer even if SetNewCatalog
                // throws.
                Console.SetError(captured);
                Keybinds.SetNewCatalog(null);
            } finally {
                Console.SetError(error);
            }
            Assert.Same(before, Keybinds.ActiveCatalog);
            Assert.Contains("null catalog", captured.ToString());
        }
    }
}
