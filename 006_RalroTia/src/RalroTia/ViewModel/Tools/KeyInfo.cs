/*
 * Holds one key as a virtual-key code, a modifier set and a caption, and renders it as text. Every
 * constructor funnels into Construct. A character is mapped through VkKeyScan, which fills the
 * modifiers by ref. A VK can be given with or without modifiers. A packed uint is split with
 * ACSMASK and KEYMASK, and its caption is looked up in KeyDefs.KeyNames. VirtualKeyWithMods packs
 * the pair again through GetVkWithMods.
 */
using System.Linq;
using System.Text;

using TaskToolNet;
using static TaskToolNet.Win32Api;

namespace RalroTia.ViewModel.Tools
{
    public class KeyInfo
    {
        private VK _virtualKey;
        private ACS _modifiers;

        public KeyInfo(string keyCaption, char character)
        {
            _keyCaption = string.Empty;
            ACS mods = default(ACS);
            var vk = Win32Api.VkKeyScan(character, ref mods);
            Construct(keyCaption, mods, vk);
        }
        private string _keyCaption = string.Empty;
        public KeyInfo(string keyCaption, VK vk)
        {
            Construct(keyCaption, ACS.NONE, vk);
        }

        public KeyInfo(string keyCaption, ACS mods, VK vk)
        {
            Construct(keyCaption, mods, vk);
        }

        public KeyInfo(uint vkWithMods)
        {
            {
                ACS mods = (ACS)(vkWithMods & Win32Api.ACSMASK);
                VK vk = (VK)(vkWithMods & Win32Api.KEYMASK);

                // First throws if no KeyNames entry has this virtual key; the match ignores
                // modifiers.
                string keyCaption = KeyDefs.KeyNames.First(e => e._virtualKey == vk)._keyCaption;

                Construct(keyCaption, mods, vk);
            }
        }

        private void Construct(string keyCaption, ACS mods, VK vk)
        {
            _keyCaption = keyCaption;
            _modifiers = mods;
            _virtualKey = vk;
        }

        public VK VirtualKey { get { return _virtualKey; } }
        public uint VirtualKeyWithMods { get { return Win32Api.GetVkWithMods(_modifiers, _virtualKey); } }

        /// <summary>
        /// Modifiers are left as they are, so a toggled Ctrl survives a change of key.
        /// </summary>
        public void UpdateVkAndCaption(KeyInfo source)
        {
            _virtualKey = source._virtualKey;
            _keyCaption = source._keyCaption;
        }

        public void ToggleModifier(ACS mod)
        {
            // Toggling CTRL twice restores the original set; a multi-flag mod with only some bits
            // set is switched fully on.
            if ((_modifiers & mod) == mod)
                _modifiers &= ~mod;
            else
                _modifiers |= mod;
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            int modCount = 0;
            if ((ACS.CTRL & _modifiers) != 0)
            {
                sb.Append("<Ctrl "); ++modCount;
            }

            if ((ACS.SHIFT & _modifiers) != 0)
            {
                sb.Append("<Shift "); ++modCount;
            }

            if ((ACS.ALT & _modifiers) != 0)
            {
                sb.Append("<Alt "); ++modCount;
            }

            // Prefixes come in fixed Ctrl, Shift, Alt order and one '>' closes each, so Ctrl+Shift
            // with caption A gives <Ctrl <Shift A>>.
            sb.Append(_keyCaption);
            if (modCount > 0)
                sb.Append('>',modCount);

            return sb.ToString();
        }
    }
}
