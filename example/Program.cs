/*
 * Runs the library from the command line: two numbers go through ufloat arithmetic, then the
 * active key catalog is printed around two swaps, then the cursor lock state is moved with
 * restriction off and on. Each step reads shared static state, so the order of calls sets what
 * every line prints.
 */
using System;
using System.Globalization;
using UnityEngine;
using Wiz.Core;
using Wiz.Core.Definitions;

/// <summary>
/// Plays the part of the game script that uses the library.
/// </summary>
public static class Program {
    /// <summary>
    /// A caller's own catalog: jump on left shift, sprint on space, primary use on mouse button 1.
    /// </summary>
    private sealed class SwappedCatalog : Keybinds.KeybindCatalog {
        public override KeyCode Jump => KeyCode.LeftShift;
        public override KeyCode Sprint => KeyCode.Space;
        public override int PrimaryUse => 1;
    }

    public static void Main(string[] args) {
        // InvariantCulture makes "1.5" parse the same under any locale, and UfloatTests expects a
        // negative input such as -1 to become 0 on this cast.
        ufloat a = (ufloat)float.Parse(args[0], CultureInfo.InvariantCulture);
        ufloat b = (ufloat)float.Parse(args[1], CultureInfo.InvariantCulture);
        Console.WriteLine($"a={a} b={b}");
        // UfloatTests expects subtraction to stop at zero, so a=2 and b=5 print a-b=0, and b=0
        // makes a/b positive infinity.
        Console.WriteLine($"a+b={a + b} a-b={a - b} a*b={a * b} a/b={a / b} a%b={a % b}");

        PrintCatalog("default");
        // KeybindsTests expects a null catalog to be refused with a warning, leaving the active
        // catalog unchanged, so "after null" matches "default".
        Keybinds.SetNewCatalog(null);
        PrintCatalog("after null");
        Keybinds.SetNewCatalog(new SwappedCatalog());
        PrintCatalog("swapped");

        CursorHandler.SetCursorLocked();
        Console.WriteLine($"cursor: {Cursor.lockState}");
        CursorHandler.RestrictCursorModification = true;
        // With restriction on, this call leaves the state Locked, so the next line still prints
        // Locked.
        CursorHandler.SetCursorDefault();
        Console.WriteLine($"cursor (restricted): {Cursor.lockState}");
        CursorHandler.RestrictCursorModification = false;
        CursorHandler.SetCursorConfined();
        Console.WriteLine($"cursor: {Cursor.lockState}");
    }

    private static void PrintCatalog(string label) {
        Keybinds.KeybindCatalog catalog = Keybinds.ActiveCatalog;
        Console.WriteLine($"{label}: Jump={catalog.Jump} Sprint={catalog.Sprint} PrimaryUse={catalog.PrimaryUse}");
    }
}
