/*
 * Wraps the user32 VkKeyScanW call and packs a virtual key with its modifier flags into one uint.
 * The key code sits in the low byte and the ACS flags in the byte above it.
 */
using System;
using System.Runtime.InteropServices;

namespace TaskToolNet {
    public static class Win32Api {
        // A packed key: the virtual key in the low byte, the ACS modifier flags above it.
        public const uint KEYMASK = 0x00FF;
        public const uint ACSMASK = 0xFF00;

        [Flags]
        public enum ACS : uint {
            NONE = 0,
            SHIFT = 0x0100,
            CTRL = 0x0200,
            ALT = 0x0400,
            EXTENDED = 0x1000,
            RIGHT = 0x2000,
            DIACRITIC = 0x4000,
        }

        public enum VK : uint {
            BACK = 0x08, TAB = 0x09, CLEAR = 0x0C, RETURN = 0x0D,
            SHIFT = 0x10, CONTROL = 0x11, MENU = 0x12, CAPITAL = 0x14, ESCAPE = 0x1B,
            PRIOR = 0x21, NEXT = 0x22, END = 0x23, HOME = 0x24,
            LEFT = 0x25, UP = 0x26, RIGHT = 0x27, DOWN = 0x28,
            INSERT = 0x2D, DELETE = 0x2E,
            NUMPAD0 = 0x60, NUMPAD1 = 0x61, NUMPAD2 = 0x62, NUMPAD3 = 0x63, NUMPAD4 = 0x64,
            NUMPAD5 = 0x65, NUMPAD6 = 0x66, NUMPAD7 = 0x67, NUMPAD8 = 0x68, NUMPAD9 = 0x69,
            MULTIPLY = 0x6A, ADD = 0x6B, SUBTRACT = 0x6D, DECIMAL = 0x6E, DIVIDE = 0x6F,
            F1 = 0x70, F2 = 0x71, F3 = 0x72, F4 = 0x73, F5 = 0x74, F6 = 0x75,
            F7 = 0x76, F8 = 0x77, F9 = 0x78, F10 = 0x79, F11 = 0x7A, F12 = 0x7B,
            NUMLOCK = 0x90, SCROLL = 0x91,
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode, EntryPoint = "VkKeyScanW")]
        private static extern short NativeVkKeyScan(char ch);

        public static VK VkKeyScan(char ch, ref ACS modifiers) {
            // Casting the short to ushort first stops sign extension, so a -1 result becomes
            // 0xFFFF rather than 0xFFFFFFFF.
            uint vkWithShiftState = (ushort)NativeVkKeyScan(ch);
            // The high byte of VkKeyScan's result is its shift state, whose shift, ctrl and alt
            // bits land on ACS SHIFT 0x0100, CTRL 0x0200 and ALT 0x0400 without any shifting.
            modifiers = (ACS)(vkWithShiftState & ACSMASK);
            return (VK)(vkWithShiftState & KEYMASK);
        }

        public static uint GetVkWithMods(ACS modifiers, VK vk) {
            // Example: CTRL with VK.F5 gives 0x0200 | 0x74 = 0x0274; the masks drop any bits
            // outside each part's byte.
            return ((uint)modifiers & ACSMASK) | ((uint)vk & KEYMASK);
        }
    }
}
