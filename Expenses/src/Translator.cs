/*
 * Loads word lists from the Languages folder, one file per language named after it, and replaces
 * the Text of every control in a form, recursively, with the matching translation. Initialize must
 * run before Translate or GetLanguageNames, since those see only the languages it has appended.
 * WriteLanguageFile and WriteLanguage produce template files: the first lists control texts as
 * "text=" lines, the second rewrites the first loaded language as a deduplicated "text=text"
 * English file.
 */
using System;
using System.Windows.Forms;

using System.IO;

namespace Expenses
{
    public static class Translator
    {
        public struct Language
        {
            public string Name;
            public Word[] Words;
            /// <summary>
            /// Count of filled slots in Words; the array itself may be larger.
            /// </summary>
            public int nrWords;
        }
        public struct Word
        {
            public string Original;
            public string Translated;
        }

        /// <summary>
        /// Starts with five slots; Initialize grows it to fit the files it finds, and nrLangs
        /// counts the filled ones.
        /// </summary>
        public static Language[] Languages = new Language[5];
        public static int nrLangs = 0;

        public static void Initialize()
        {
            string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Expenses";

            if (Settings.Default.Portable)
                AppData = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf("\\") + 1);

            string[] Files = Directory.GetFiles(AppData + "\\Languages");
            // Makes room for every found file after the languages already loaded, so calling
            // Initialize again appends the files again instead of overwriting.
            Array.Resize(ref Languages, Math.Max(Languages.Length, nrLangs + Files.Length));

            for (int i = 0; i < Files.Length; i++)
            {
                string FilePath = Files[i];

                Languages[nrLangs]= new Language();
                // The bare file name becomes the language name that FindLanguage compares with the
                // name passed in or with the user's Language.
                Languages[nrLangs].Name = FilePath.Substring(FilePath.LastIndexOf("\\") + 1);
                Languages[nrLangs].Words = new Word[1000];

                StreamReader LangFile = File.OpenText(FilePath);
                try
                {
                    while (!LangFile.EndOfStream)
                    {
                        string Line = LangFile.ReadLine();
                        // Lines without "=" are skipped.
                        if (Line.LastIndexOf("=") == -1)
                            continue;

                        // Split at the last "=", so the original may contain "=" but the
                        // translation cannot: "a=b=c" maps "a=b" to "c".
                        string Original = Line.Substring(0, Line.LastIndexOf("="));
                        string Translated = Line.Substring(Line.LastIndexOf("=") + 1);
                        // Word storage starts at 1000 slots and doubles when full, so the 1001st
                        // pair resizes it to 2000.
                        if (Languages[nrLangs].nrWords == Languages[nrLangs].Words.Length)
                            Array.Resize(ref Languages[nrLangs].Words, Languages[nrLangs].nrWords * 2);

                        Languages[nrLangs].Words[Languages[nrLangs].nrWords] = new Word();
                        Languages[nrLangs].Words[Languages[nrLangs].nrWords].Original = Original;
                        Languages[nrLangs].Words[Languages[nrLangs].nrWords].Translated = Translated;

                        Languages[nrLangs].nrWords++;
                    }
                }
                finally
                {
                    if (LangFile != null)
                        LangFile.Dispose();
                }

                nrLangs++;
            }
        }

        public static void Translate(Form toTranslate, String Language)
        {
            int LangPos = FindLanguage(Language);
            if (LangPos == -1)
            {
                MessageBox.Show("Language does not exist, sorry.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            TranslateControls(toTranslate.Controls, Language, LangPos);
        }
        /// <summary>
        /// Uses the signed-in user's language, so CreditsManager.CurrentUser must already be
        /// loaded.
        /// </summary>
        public static void Translate(Form toTranslate)
        {
            string Language = CreditsManager.CurrentUser.Language;
            int LangPos = FindLanguage(Language);
            if (LangPos == -1)
            {
                MessageBox.Show("Language does not exist, sorry.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            TranslateControls(toTranslate.Controls, Language, LangPos);
        }

        /// <summary>
        /// Controls with empty text are left alone; otherwise the first entry whose original equals
        /// the text exactly wins. Child controls are visited whether or not the parent matched.
        /// </summary>
        private static void TranslateControls(Control.ControlCollection toTranslate, String Language, int LangPos)
        {
            foreach (Control current in toTranslate)
            {
                bool BreakLoop = false;
                if (current.Text == "")
                    BreakLoop = true;
                if (!BreakLoop)
                {
                    for (int i = 0; i < Languages[LangPos].nrWords; i++)
                    {
                        if (current.Text == Languages[LangPos].Words[i].Original)
                        {
                            current.Text = Languages[LangPos].Words[i].Translated;
                            BreakLoop = true;
                            break;
                        }
                    }
                }

                if (current.Controls.Count != 0)
                    TranslateControls(current.Controls, Language, LangPos);
            }
        }
        /// <summary>
        /// Writes one "text=" line per non-empty control text, each parent before its children,
        /// leaving the right side blank for a translation.
        /// </summary>
        private static void WriteLanguageFile(Control.ControlCollection toTranslate, StreamWriter NewLanguage)
        {
            foreach(Control current in toTranslate)
            {
                if (current.Text != "")
                    NewLanguage.WriteLine(current.Text + "=");
                if (current.Controls.Count != 0)
                    WriteLanguageFile(current.Controls, NewLanguage);
            }
        }

        /// <summary>
        /// Exact, case-sensitive match on the name; -1 means that language is not loaded.
        /// </summary>
        private static int FindLanguage(String Name)
        {
            int Pos = -1;
            for (int i = 0; i < nrLangs; i++)
            {
                if (Languages[i].Name == Name)
                {
                    Pos = i;
                    break;
                }
            }
            return Pos;
        }

        public static String[] GetLanguageNames()
        {
            String[] Names = new String[nrLangs];
            for (int i = 0; i < nrLangs; i++)
            {
                Names[i] = Languages[i].Name;
            }
            return Names;
        }

        /// <summary>
        /// Only the first loaded language is used. An entry whose original appears again later is
        /// blanked, so the last occurrence survives, and blanked entries are not written; each
        /// written line maps the text to itself.
        /// </summary>
        public static void WriteLanguage()
        {
            for (int i = 0; i < Languages[0].nrWords; i++)
            {
                for (int j = i + 1; j < Languages[0].nrWords; j++)
                {
                    if (Languages[0].Words[i].Original == Languages[0].Words[j].Original)
                        Languages[0].Words[i].Original = "";
                }
            }

            string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Expenses";
            if (Settings.Default.Portable)
                AppData = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf("\\") + 1);

            // Creates or overwrites the English file in the Languages folder.
            StreamWriter WriteToFile = new StreamWriter(AppData + "\\Languages\\English");
            try
            {
                for (int i = 0; i < Languages[0].nrWords; i++)
                {
                    if (Languages[0].Words[i].Original != "")
                        WriteToFile.WriteLine(Languages[0].Words[i].Original + "=" + Languages[0].Words[i].Original);
                }
            }
            finally
            {
                if (WriteToFile != null)
                    WriteToFile.Dispose();
            }
        }
    }
}
