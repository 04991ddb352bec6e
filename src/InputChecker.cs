/*
 * Detects key sequences: each registered pattern sets a minimum size for a rolling window of
 * recent keys, and Check compares one pattern with the window's newest keys.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace _InputChecker
{
    public class InputChecker
    {
        List<Keys> InputKeyList = new List<Keys>();
        List<Keys[]> CheckKeysList = new List<Keys[]>();
        List<int> OffSet = new List<int>();

        public InputChecker()
        {
            
        }

        public void AddInputKey(Keys InputKey)
        {
            // Until a pattern exists the window is empty and keys are ignored; after that its
            // length stays fixed.
            if (InputKeyList.Count == 0)
                return;

            InputKeyList.RemoveAt(0);
            InputKeyList.Add(InputKey);
        }
        public void AddCheckKeys(Keys[] CheckKeys)
        {
            CheckKeysList.Add(CheckKeys);
            OffSet.Add(CheckKeys.Length);

            for(int i=InputKeyList.Count;i<CheckKeys.Length;i++)
            {
                InputKeyList.Add(Keys.None);
            }
        }

        public bool Check(int CheckIndex)
        {
            for(int i=0;i<OffSet[CheckIndex];i++)
            {
                // Aligns the pattern with the window's tail: window 5, pattern 3 compares
                // pattern[0..2] with window[2..4].
                if (CheckKeysList[CheckIndex][i] != InputKeyList[i+InputKeyList.Count- OffSet[CheckIndex]])
                    return false;
            }

            // Pushing None after a match stops the same keys from matching again.
            AddInputKey(Keys.None);

            return true;
        }



    }
}
