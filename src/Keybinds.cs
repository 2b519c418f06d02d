using UnityEngine;

namespace Wiz.Core {
    public static class Keybinds {
        /// <summary>
        /// Represents an abstract keybind catalog that defines basic input keybinds.
        /// The KeybindCatalog class serves as a base for creating concrete keybind
        /// layouts, such as for keyboard or gamepad inputs, by implementing
        /// the necessary input keybind properties.
        /// </summary>
        public abstract class KeybindCatalog {
            public abstract KeyCode Jump { get; }
            public abstract KeyCode Sprint { get; }

            /// <summary>
            /// An int, not a KeyCode, so it can hold a mouse button index instead of a key.
            /// </summary>
            public abstract int PrimaryUse { get; }
        }
        
        /// <summary>
        /// Represents the default keyboard keybind catalog used for configuring keybinds
        /// for basic movements and actions in the game. This class extends the KeybindCatalog
        /// and provides implementations for default keyboard keybind mappings.
        /// </summary>
        public sealed class DefaultKeyboardCatalog : KeybindCatalog {
            public override KeyCode Jump => KeyCode.Space;
            public override KeyCode Sprint => KeyCode.LeftShift;
            /// <summary>
            /// Mouse button index 0, as accepted by Input.GetMouseButton.
            /// </summary>
            public override int PrimaryUse => 0;
        }
        
        // The current active keybind catalog. Defaults to the standard keyboard catalog.
        // The active catalog determines the key codes assigned to different control actions
        public static KeybindCatalog ActiveCatalog { get; private set; } = new DefaultKeyboardCatalog();
        
        // Sets a new keybind catalog as the active one, enabling custom keybind configurations.
        // If the provided catalog is null, the operation is ignored to prevent invalid settings.
        public static void SetNewCatalog(KeybindCatalog catalog) {
            // A null catalog keeps the previous one active and only logs a warning.
            if (catalog != null) {
                ActiveCatalog = catalog;
            } else {
                Debug.LogWarning("Cannot assign a null catalog.");
            }
        }
    }
}
