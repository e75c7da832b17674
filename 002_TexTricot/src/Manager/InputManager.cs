/*
 * Tracks which keys are down by watching keyboard messages in the application's message loop, and
 * offers static checks that decide whether a key may go into numeric fields. The single instance
 * registers itself as a message filter when the class is first used, so key state is recorded only
 * from then on. PreFilterMessage feeds the table that IsKeyPressed reads, and the digit checks ask
 * IsKeyPressed about Shift.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace TexTricot.Manager
{
    public class InputManager : IMessageFilter
    {
        static private InputManager sInstance = new InputManager();
        public static InputManager Inst
        {
            get
            {
                return sInstance;
            }
        }

        const int WM_KEYDOWN = 0x100;
        const int WM_KEYUP = 0x101;
        // A key released while Alt is held comes as a system key-up.
        const int WM_SYSKEYUP = 0x105;
        /// <summary>
        /// Maps a key code to whether its last message was a press or a release; keys never seen
        /// are absent.
        /// </summary>
        private Dictionary<Keys, bool> mKeyTable = new Dictionary<Keys, bool>();

        private InputManager()
        {
            // The filter is installed when the singleton is built, so every later message passes
            // through PreFilterMessage.
            Application.AddMessageFilter(this);
        }

        ~InputManager()
        {
            Application.RemoveMessageFilter(this);
        }

        /// <summary>
        /// Calling this through Inst is enough to create the instance and install the filter.
        /// </summary>
        public void Initialize()
        {

        }

        /// <summary>
        /// WParam carries the virtual key code. Returning false lets every message continue to its
        /// control, so the filter only observes.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_KEYDOWN)
            {
                mKeyTable[((Keys)(int)m.WParam)] = true;
            }
            if (m.Msg == WM_KEYUP || m.Msg == WM_SYSKEYUP)
            {
                mKeyTable[((Keys)(int)m.WParam)] = false;
            }

            return false;
        }

        public bool IsKeyPressed(Keys key)
        {
            bool result = false;

            // Modifiers are read live and compared exactly: with Ctrl and Shift both held, asking
            // for Shift gives false.
            if (key == Keys.Alt || key == Keys.Control || key == Keys.Shift)
            {
                return Control.ModifierKeys == key;
            }

            // Any other key answers from the table, and a key never seen reads as not pressed.
            if (mKeyTable.TryGetValue(key, out result))
            {
                return result;
            }

            return false;
        }

        /// <summary>
        /// Accepts digits, arrows and Backspace. Shift is excluded so a shifted top-row digit,
        /// which types a symbol, is rejected, and every other key, the minus sign included, is
        /// refused.
        /// </summary>
        public static bool IsUnsignedInput(Keys key)
        {

            // 숫자 입력
            if (IsDigit(key) && !Inst.IsKeyPressed(Keys.Shift))
            {
                return true;
            }

            // 우 좌 상 하 입력
            if (IsArrow(key))
            {
                return true;
            }

            // 지우기 버튼
            if (key == Keys.Back)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Accepts the same keys as IsUnsignedInput plus the period key for a decimal point.
        /// </summary>
        public static bool IsFloatInput(Keys key)
        {

            // 숫자 입력
            if (IsDigit(key) && !Inst.IsKeyPressed(Keys.Shift))
            {
                return true;
            }

            // 우 좌 상 하 입력
            if (IsArrow(key))
            {
                return true;
            }

            // .
            if (key == Keys.OemPeriod)
            {
                return true;
            }

            // 지우기 버튼
            if (key == Keys.Back)
            {
                return true;
            }

            return false;
        }

        public static bool IsArrow(Keys key)
        {
            switch (key)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    {
                        return true;
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        private static bool IsDigit(Keys key)
        {
            // Accepts both the top-row digit keys D0 to D9 and the keypad keys NumPad0 to NumPad9.
            return char.IsDigit((char)key) || (((Keys.D0 <= key) && (key <= Keys.D9)) || ((Keys.NumPad0 <= key) && (key <= Keys.NumPad9)));
        }
    }
}
