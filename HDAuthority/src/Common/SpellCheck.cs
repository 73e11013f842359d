using System;
using System.Collections;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;

namespace Garrario.HelpDesk.Common
{
    /// <summary>
    /// Wraps a hidden Word instance with one blank document, used only to check words and fetch
    /// suggestions.
    /// </summary>
    class SpellCheck
    {
        private Word.ApplicationClass application;

        /// <summary>
        /// 'Destructor'
        /// </summary>
        ~SpellCheck()
        {
            // Word runs as a separate process, so it is quit here without saving to avoid leaving
            // it running after this object is collected.
            if (application != null)
            {
                object SaveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
                object NoFormat = System.Reflection.Missing.Value;

                application.Quit(ref SaveChanges, ref NoFormat, ref NoFormat);

            }

            application = null;
        }


        /// <summary>
        /// Returns spelling suggestions for a word found misspelled in a Spell Check operation.
        /// </summary>
        /// <param name="word">The un-checked work</param>
        /// <returns>Array of strings containing all suggestions, or null if the word is spelled correctly</returns>

        public string[] Suggest(string word)
        {
            object missing = System.Reflection.Missing.Value;
            // All optional Word arguments are passed as Missing, so Word's defaults and the active
            // document's settings apply.
            bool spellingResult = application.CheckSpelling(word, ref missing, ref missing, ref missing, ref missing
                , ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

            // A correct word returns null rather than an empty array; callers rely on null to skip
            // it.
            if (spellingResult == true)
            {
                return null;
            }

            System.Collections.ArrayList suggestions = new System.Collections.ArrayList();
            Word.SpellingSuggestions semanticSuggestions = application.GetSpellingSuggestions(word, ref missing
                , ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing
                , ref missing, ref missing, ref missing, ref missing, ref missing);

            foreach (Word.SpellingSuggestion semanticSuggestion in semanticSuggestions)
            {
                suggestions.Add(semanticSuggestion.Name);
            }

            semanticSuggestions = null;

            // A misspelled word with no suggestions yields an empty array, not null, so the dialog
            // is still shown.
            return (string[])suggestions.ToArray(typeof(string));
        }



        /// <summary>
        /// Constructor for this class.  We need to instantiate this class even when it's just a matter
        /// of checking spelling since we need an instance of Microsoft's Word for this.
        /// </summary>
        public SpellCheck()
        {
            // Any failure to start Word is turned into WordRequiredException so callers can report
            // that Word is required.
            try
            {
                application = new Word.ApplicationClass();
            }
            catch (Exception ex)
            {
                throw new WordRequiredException("Microsoft Word must be installed in order to use spell check.", ex);
            }

            // Alerts are turned off and the window hidden so Word never shows its own UI during
            // the check.
            application.DisplayAlerts = Word.WdAlertLevel.wdAlertsNone;
            application.Visible = false;
            application.Options.SuggestSpellingCorrections = true;
            object template = application.NormalTemplate.Name;
            object isVisible = false;
            object temptype = Word.WdNewDocumentType.wdNewBlankDocument;
            object missing = false;
            // An open, active document is created from the Normal template so that the later
            // CheckSpelling and GetSpellingSuggestions calls have a document context.
            Word.Document document = application.Documents.Add(ref template, ref isVisible, ref temptype, ref missing);
            document.Activate();
        }
    }
}
