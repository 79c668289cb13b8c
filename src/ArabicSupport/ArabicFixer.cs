namespace ArabicSupport
{

    using System;

    /// <summary>
    /// This is the main program and you must to call the Fix method to apply supporting Arabic text correctly
    /// </summary>
    public class ArabicFixer
    {
        /// <summary>
        /// This method will support the [RTL] language
        /// </summary>
        /// <param name="str">The main Arabic string</param>
        /// <returns></returns>
        public static string Fix(string str) { return Fix(str, false, true); }

        /// <summary>
        /// This method will support the [RTL] and [LTR] languages, best for mix languages text
        /// </summary>
        /// <param name="str">The mix string of languages text</param>
        /// <param name="rtl">true to set RTL support or false for LTR support</param>
        /// <returns></returns>
        public static string Fix(string str, bool rtl) {

            // With rtl set, the text is treated as one right-to-left run and is not split into
            // words.
            if (rtl) { return Fix(str); }

            string[] Words = str.Split(' ');

            string newText = string.Empty;
            string word = string.Empty;

            foreach (string s in Words)
            {
                // A word counts as left-to-right when its middle character, lowercased, is a
                // lowercase letter. This holds for cased scripts such as Latin but not for uncased
                // Arabic letters or digits. For example, "hello" tests index 2, 'l'. Such a word
                // is copied unchanged, and the Arabic words gathered before it are fixed as one
                // run.
                if (s.Length > 0 && char.IsLower(s.ToLower()[s.Length / 2]))
                { newText += Fix(word) + s + " "; word = string.Empty; }
                else { word += s + " "; }
            }

            // Fixes the final run of Arabic words, which no later left-to-right word has flushed.
            if (word != string.Empty) { newText += Fix(word); }

            return newText;
        }

        /// <summary>
        /// This method will support the [RTL] language
        /// </summary>
        /// <param name="str">The main Arabic string</param>
        /// <param name="showTashkeel">To draw Tashkeel chars or not</param>
        /// <param name="useHinduNumbers">To draw Hindu Numbers or Arabic Numbers</param>
        /// <returns></returns>
        public static string Fix(string str, bool showTashkeel, bool useHinduNumbers)
        {
            // These settings are static, so they stay in effect for every later call.
            ArabicFixerTool.showTashkeel = showTashkeel;
            ArabicFixerTool.useHinduNumbers = useHinduNumbers;

            // Bare "\n" is turned into Environment.NewLine so the split below also catches it; a
            // line end that already is Environment.NewLine stays as it is.
            if (str.Contains("\n")) { str = str.Replace(Environment.NewLine, "\n").Replace("\n", Environment.NewLine); }

            if (str.Contains(Environment.NewLine))
            {
                string[] s = new string[] { Environment.NewLine };
                string[] st = str.Split(s, StringSplitOptions.None);

                if (st.Length == 0) { return ArabicFixerTool.FixLine(str); }
                else if (st.Length == 1) { return ArabicFixerTool.FixLine(str); }
                else
                {
                    // Each line is fixed on its own and rejoined with Environment.NewLine, so the
                    // lines keep their order.
                    string text = ArabicFixerTool.FixLine(st[0]);

                    if (st.Length > 1)
                    {
                        for (int i = 1; i < st.Length; i++)
                        {
                            text += Environment.NewLine + ArabicFixerTool.FixLine(st[i]);
                        }
                    }
                    return text;
                }
            }

            return ArabicFixerTool.FixLine(str);
        }

        /// <summary>
        /// This method will support the [RTL] language
        /// </summary>
        /// <param name="str">The main Arabic string</param>
        /// <param name="showTashkeel">To draw Tashkeel chars or not</param>
        /// <param name="combineTashkeel">To combine Tashkeel chars or not</param>
        /// <param name="useHinduNumbers">To draw Hindu Numbers or Arabic Numbers</param>
        /// <returns></returns>
        public static string Fix(string str, bool showTashkeel, bool combineTashkeel, bool useHinduNumbers)
        {
            // Set before delegating, because the shorter overload never touches combineTashkeel.
            ArabicFixerTool.combineTashkeel = combineTashkeel;
            return Fix(str, showTashkeel, useHinduNumbers);
        }
    }
}
